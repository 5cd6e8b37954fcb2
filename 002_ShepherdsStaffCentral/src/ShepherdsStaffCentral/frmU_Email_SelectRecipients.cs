/*
 * Fills a checked list with the caller's recipient entries, all checked, then adds every current
 * person with a personal address not already among them, unchecked. The list is built once in the
 * constructor, and the checked entries are copied to mlstEmailAddresses2Send2 when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Picks the recipients of an e-mail from the current people with a personal e-mail address and the
    /// caller's entries, which start checked. Each entry reads "name (padded to 35)\tADDRESS";
    /// mlstEmailAddresses2Send2 holds the checked ones when the dialog closes.
    /// </summary>
    public class frmU_Email_SelectRecipients : Form
    {
        public List<string> mlstEmailAddresses2Send2 = new List<string>();
        private readonly CheckedListBox clbRecipients = new CheckedListBox { Bounds = new Rectangle(12, 12, 456, 276), CheckOnClick = true };

        public frmU_Email_SelectRecipients(List<string> lstEmailRecepients)
        {
            Text = "Select recipients";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 332);
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(393, 296, 75, 26) };
            Controls.AddRange(new Control[] { clbRecipients, btnOK });
            AcceptButton = btnOK;

            // The caller's entries come first and checked, so existing recipients stay selected
            // unless unticked.
            foreach (string strEntry in lstEmailRecepients) clbRecipients.Items.Add(strEntry, true);
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (OleDbCommand cmd = new OleDbCommand("SELECT FirstName, LastName, PersonalEmailAddress FROM People WHERE PersonalEmailAddress > '' AND ArchivalDateTime IS NULL ORDER BY LastName, FirstName;", cnn))
                {
                    cnn.Open();
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                        while (rdr.Read())
                        {
                            string strAddress = rdr["PersonalEmailAddress"].ToString().Trim().ToUpper();
                            // The address is trimmed and upper-cased before the check, so it
                            // matches a caller entry only in that form; the new entry's name is
                            // padded to 35 characters before the tab.
                            if (!lstEmailRecepients.Any(s => s.EndsWith("\t" + strAddress)))
                                clbRecipients.Items.Add((rdr["FirstName"].ToString().Trim() + " " + rdr["LastName"].ToString().Trim()).PadRight(35) + "\t" + strAddress, false);
                        }
                }
            }
            catch (Exception ex)
            {
                // On a database error the report is shown and the list keeps only the caller's
                // entries.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            // Runs however the form closes, so closing with the window's X also hands back the
            // checked entries.
            FormClosing += (s, e) => mlstEmailAddresses2Send2 = clbRecipients.CheckedItems.Cast<string>().ToList();
        }
    }
}
