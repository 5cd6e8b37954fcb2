/*
 * Handles the subgroup cleanup panel of the subgroups grid: deleting a selected empty or unused
 * subgroup and showing its details. The delete handler opens one database connection and uses it
 * for the combined-subgroup check, the read, the delete and the audit log entry, then reloads the
 * grid data. Both button handlers dim the form and show a wait cursor around their work, send any
 * exception to the shared error handler, and restore the form in a finally block. Double-clicking
 * a list entry reuses the details button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;

namespace ShepherdsStaffCentral
{
    public partial class frmSubgroupsGrid : System.Windows.Forms.Form
    {

        #region CONTROL_EVENT_HANDLERS

        /// <summary>
        /// Deletes the first selected cleanup-list subgroup after the user confirms it. Dynamic and
        /// static subgroups referenced by a combined subgroup are refused with a message, and
        /// nothing is deleted.
        /// </summary>
        private void btnSubgroupCleanupDelete_Click(object sender, System.EventArgs e)
        {

            try
            {

                // Dimming and the wait cursor are undone in the finally block, so they are reset
                // even when an exception is thrown or no item is selected.
                DimTheForm(true);
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The label is used only in the audit log text; if the empty option is not
                // checked, the deletion is logged as UNUSED.
                string sCleanupType = rdoSubgroupCleanupEmpty.Checked ? "EMPTY" : "UNUSED";

                if (lboSubgroupCleanup.SelectedIndex >= 0)
                {
                    // Only the first selected item is acted on, even if several are selected.
                    SS_Subgroups.Cls_SubgroupHeader sgCleanupSelected = (SS_Subgroups.Cls_SubgroupHeader)lboSubgroupCleanup.SelectedItems[0];
                    using (var sgHeader = new SS_Subgroups.Cls_Subgroup())
                    {
                        // The connection stays open for the rest of the delete, so every database
                        // call below shares it.
                        using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();
                            // Despite its name, a true value here means the subgroup is in use and
                            // the delete is skipped.
                            bool bProceedWithDelete = false;
                            // Only dynamic and static subgroups are checked for use by a combined
                            // subgroup; any other type goes straight to the read.
                            if (sgCleanupSelected.SubgroupType == SS_Subgroups.gSubgroupType_Dynamic || 
                                sgCleanupSelected.SubgroupType == SS_Subgroups.gSubgroupType_Static)
                            {
                                // check to see whether this static or dynamic subgroup is in use by any combined subgroup
                                string sInCombinedSubgroup = SS_Subgroups.IsSubgroupInUseCombinedSubgroup(conn, sgCleanupSelected.SubgroupID);
                                // A non-empty return holds the name of a combined subgroup that
                                // uses this one, and that name is quoted in the message.
                                if (sInCombinedSubgroup.Length > 0)
                                {
                                    // this subgroup is in use by a combined subgroup; it cannot be deleted
                                    SS_Messaging.DisplayInfoMsg("This subgroup is in use by the combined subgroup " + SS_DB.QuoteIt(sInCombinedSubgroup) + "; please remove it from that subgroup before deleting it.",
                                                         SS_Messaging.Msg_CannotContinue);
                                    bProceedWithDelete = true;
                                }
                            }
                            // Reached with false when the subgroup is not used by a combined
                            // subgroup, or when its type skips that check.
                            if (!bProceedWithDelete)
                            {
                                // read the subgroup
                                if (sgHeader.DB_Read(conn, sgCleanupSelected.SubgroupID))
                                {
                                    // The delete only runs if the read succeeds and the user
                                    // confirms, with the second button as the default. After a
                                    // successful delete, the entry is removed from the list, an
                                    // audit entry is written on the same connection with this
                                    // method's name, and the grid data is reloaded.
                                    if (SS_Messaging.DisplaySanityCheckMsg("Do you wish to delete the " + sgCleanupSelected.SubgroupType + " subgroup " + SS_DB.QuoteIt(sgCleanupSelected.SubgroupName) + "?",
                                                                        "Are you sure...?",
                                                                        MessageBoxDefaultButton.Button2))
                                    {
                                        // delete the subgroup
                                        if (sgHeader.DB_Delete(conn))
                                        {
                                            // remove the subgroup from the list
                                            lboSubgroupCleanup.Items.Remove(sgCleanupSelected);
                                            // make an audit log entry
                                            SS_Security.InsertAuditLogEntry(conn, SS_Security.gAuditLog_Subgroups,
                                                                         "Cleanup: Deleted the " + sCleanupType + " " + sgCleanupSelected.SubgroupType + " subgroup " + sgCleanupSelected.SubgroupName + " (ID " + sgCleanupSelected.SubgroupID.ToString() + ")",
                                                                         MethodInfo.GetCurrentMethod().Name);
                                            // redisplay the subgroup list
                                            LoadAndDisplayData(0, 0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Shown when nothing is selected in the cleanup list; no connection is opened
                    // in this case.
                    SS_Messaging.DisplayInfoMsg("Please select a subgroup to delete.", SS_Messaging.Msg_NoRowSelected);
                }

            }
            catch (Exception ex)
            {
                // Any failure in the check, read, delete or logging ends up here with the class
                // and method names, so the audit entry is not written if the delete throws.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                                System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        private void pnlSubgroupCleanup_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds a text block of the selected subgroup's name, category, description, last-used
        /// date and last user, and shows it in an info message.
        /// </summary>
        private void btnSubgroupCleanupDetails_Click(object sender, System.EventArgs e)
        {

            try
            {

                DimTheForm(true);
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                if (lboSubgroupCleanup.SelectedIndex >= 0)
                {
                    SS_Subgroups.Cls_SubgroupHeader sgCleanupSelected = (SS_Subgroups.Cls_SubgroupHeader)lboSubgroupCleanup.SelectedItems[0];
                    StringBuilder sb = new StringBuilder("Name: " + sgCleanupSelected.SubgroupName + System.Environment.NewLine + System.Environment.NewLine);
                    sb.Append("Category: " + sgCleanupSelected.SubgroupCategory + System.Environment.NewLine + System.Environment.NewLine);
                    sb.Append("Description: " + sgCleanupSelected.SubgroupDescription + System.Environment.NewLine + System.Environment.NewLine);
                    // If TypeExtensions.IsDate rejects the string form of DateLastUsed, the text
                    // NEVER is shown instead of the value.
                    sb.Append("Last used: " + (TypeExtensions.IsDate(sgCleanupSelected.DateLastUsed.ToString()) ? sgCleanupSelected.DateLastUsed.ToString() : "NEVER") + System.Environment.NewLine + System.Environment.NewLine);
                    sb.Append("By user: " + sgCleanupSelected.LastUsedBy);
                    SS_Messaging.DisplayInfoMsg(sb.ToString(), "Subgroup details...");
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a subgroup.", SS_Messaging.Msg_NoRowSelected);
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                                System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// The details popup opens only when exactly one entry is selected. PerformClick runs the
        /// details handler, including its dimming and error handling.
        /// </summary>
        private void lboSubgroupCleanup_DoubleClick(object sender, EventArgs e)
        {
            if (lboSubgroupCleanup.SelectedItems.Count == 1)
            {
                btnSubgroupCleanupDetails.PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container may be null if it was never created, so it is disposed only
            // when present and only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
