/*
 * Reads every record of the requested type once into mRecords as ID and name pairs. FillList then
 * rebuilds the visible list from that array on each change to the search text, without going back
 * to the database. The constructor preselects the default ID after the first unfiltered fill.
 * FormClosing copies the chosen pair into SelectedRecordID and SelectedRecordName only when the
 * dialog closes with OK.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Picks one person (record type 11), household (10), event (12) or fund (13) by name. The list
    /// narrows to the names that contain the typed text; OK hands back the chosen record's ID
    /// and name in SelectedRecordID and SelectedRecordName.
    /// </summary>
    public class frmSelectARecord : Form
    {
        public const short RecordType_Household = 10;
        public const short RecordType_Person = 11;
        public const short RecordType_Event = 12;
        /// <summary>
        /// Any type value other than 10, 12 or 13 falls through to the person title and query.
        /// </summary>
        public const short RecordType_Fund = 13;

        private readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox lboRecords = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// The full, unfiltered set of records; FillList filters it into the list box.
        /// </summary>
        private readonly SS_Data.SS_KeyValuePair[] mRecords;

        public int SelectedRecordID { get; private set; }
        public string SelectedRecordName { get; private set; } = string.Empty;

        public frmSelectARecord(string strConnString, short siRecordType, int intDefaultRecordID)
        {
            bool bHouseholds = siRecordType == RecordType_Household;
            Text = bHouseholds ? "Select a household" : siRecordType == RecordType_Event ? "Select an event" : siRecordType == RecordType_Fund ? "Select a fund" : "Select a person";
            ClientSize = new Size(360, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lboRecords);
            Controls.Add(txtSearch);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            lboRecords.DisplayMember = SS_Data.SS_ValueFieldName;

            // Every query aliases its columns to KeyID and ValueText, so the one reading loop
            // below serves all four types. Households and people leave out archived rows, and
            // people show as "Last, First" through the & operator.
            string strSQL = bHouseholds
                ? "SELECT HouseID AS KeyID, HouseholdName AS ValueText FROM " + SS_DB.T_Households + " WHERE ArchivalDateTime IS NULL ORDER BY HouseholdName;"
                : siRecordType == RecordType_Event ? "SELECT EventID AS KeyID, EventName AS ValueText FROM " + SS_DB.T_AttendanceEvent + " ORDER BY EventName;"
                : siRecordType == RecordType_Fund ? "SELECT FundID AS KeyID, FundName AS ValueText FROM " + SS_DB.T_ContributionFunds + " ORDER BY FundName;"
                : "SELECT PersonID AS KeyID, LastName & ', ' & FirstName AS ValueText FROM " + SS_DB.T_People + " WHERE ArchivalDateTime IS NULL ORDER BY LastName, FirstName;";
            var lst = new System.Collections.Generic.List<SS_Data.SS_KeyValuePair>();
            using (OleDbConnection cnn = new OleDbConnection(strConnString))
            {
                cnn.Open();
                using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        lst.Add(new SS_Data.SS_KeyValuePair(Convert.ToInt32(rdr["KeyID"]), rdr["ValueText"].ToString()));
                    }
                }
            }
            mRecords = lst.ToArray();
            FillList(string.Empty);
            // The first fill uses an empty search, so every record is listed. A default ID with no
            // match leaves nothing selected.
            foreach (SS_Data.SS_KeyValuePair kvp in lboRecords.Items)
            {
                if (kvp.Key == intDefaultRecordID) lboRecords.SelectedItem = kvp;
            }
            // Each change to the text rebuilds the list. Clearing Items drops any selection, so
            // the user picks again after typing.
            txtSearch.TextChanged += (s, e) => FillList(txtSearch.Text.Trim());
            lboRecords.DoubleClick += (s, e) => { if (lboRecords.SelectedItem != null) btnOK.PerformClick(); };
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                SS_Data.SS_KeyValuePair kvp = lboRecords.SelectedItem as SS_Data.SS_KeyValuePair;
                // OK with no selection keeps the dialog open. On Cancel the properties keep 0 and
                // an empty name.
                if (kvp == null) { e.Cancel = true; return; }
                SelectedRecordID = kvp.Key;
                SelectedRecordName = kvp.Value;
            };
        }

        private void FillList(string strSearch)
        {
            lboRecords.BeginUpdate();
            lboRecords.Items.Clear();
            foreach (SS_Data.SS_KeyValuePair kvp in mRecords)
            {
                // Matches case-insensitively anywhere in the name: "smi" finds "Smith, Ann". An
                // empty search matches every name, because IndexOf of "" is 0.
                if (kvp.Value.IndexOf(strSearch, StringComparison.CurrentCultureIgnoreCase) >= 0) lboRecords.Items.Add(kvp);
            }
            lboRecords.EndUpdate();
        }
    }
}
