/*
 * Shows, for one person, how many rows in attendance, enrollment, offering, pledge and batch
 * tables refer to them, along with choices to archive or purge that person. The constructor stores
 * the person's ID, builds the controls, shows the name and then calls LoadData. LoadData runs one
 * COUNT query per table over a single connection and lists only the tables where the count is
 * above zero. Offering-related tables have no PersonID of their own, so they are counted through a
 * join to the contributors table. Any database error is routed to the shared error handler, and
 * the wait cursor is reset afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Modal-style dialog that is centred on its parent and left out of the taskbar; the radio
    /// buttons and check boxes are set to their defaults in InitializeComponent.
    /// </summary>
    public class frmM_ArchivePerson : Form
    {
        #region  Windows Form Designer generated code 

        /// <summary>
        /// The ID identifies the person in every query LoadData builds, and the name is only shown
        /// on screen.
        /// </summary>
        public frmM_ArchivePerson(int intPersonID, string strPersonName)
        {
            // LoadData reads this field, so it must be set before LoadData runs at the end of the
            // constructor.
            mintPersonID = intPersonID;
            InitializeComponent();
            lblPersonName.Text = strPersonName;         // Display person's name;
            SetupUI();
            LoadData();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private ListBox lboRecords;
        private Label lblPersonName;
        private RadioButton rdoActionArchive;
        private RadioButton rdoActionPurge;
        private Label lblAction;
        private Label lblNotesArchive;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            lboRecords = new ListBox();
            lblPersonName = new Label();
            rdoActionArchive = new RadioButton();
            rdoActionPurge = new RadioButton();
            lblAction = new Label();
            lblNotesArchive = new Label();
            checkBox1 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox3 = new CheckBox();
            SuspendLayout();
            // 
            // lboRecords
            // 
            lboRecords.FormattingEnabled = true;
            lboRecords.ItemHeight = 16;
            lboRecords.Location = new Point(36, 48);
            lboRecords.Name = "lboRecords";
            lboRecords.Size = new Size(565, 244);
            lboRecords.TabIndex = 0;
            // 
            // lblPersonName
            // 
            lblPersonName.AutoSize = true;
            lblPersonName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPersonName.ForeColor = Color.Navy;
            lblPersonName.Location = new Point(32, 25);
            lblPersonName.Name = "lblPersonName";
            lblPersonName.Size = new Size(174, 20);
            lblPersonName.TabIndex = 1;
            lblPersonName.Text = "<person name here>";
            // 
            // rdoActionArchive
            // 
            rdoActionArchive.AutoSize = true;
            rdoActionArchive.Checked = true;
            rdoActionArchive.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoActionArchive.Location = new Point(662, 284);
            rdoActionArchive.Name = "rdoActionArchive";
            rdoActionArchive.Size = new Size(191, 20);
            rdoActionArchive.TabIndex = 2;
            rdoActionArchive.TabStop = true;
            rdoActionArchive.Text = "Archive (recommended)";
            rdoActionArchive.UseVisualStyleBackColor = true;
            // 
            // rdoActionPurge
            // 
            rdoActionPurge.AutoSize = true;
            rdoActionPurge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoActionPurge.Location = new Point(536, 403);
            rdoActionPurge.Name = "rdoActionPurge";
            rdoActionPurge.Size = new Size(306, 20);
            rdoActionPurge.TabIndex = 3;
            rdoActionPurge.Text = "Completely purge all data for this person";
            rdoActionPurge.UseVisualStyleBackColor = true;
            // 
            // lblAction
            // 
            lblAction.AutoSize = true;
            lblAction.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblAction.Location = new Point(659, 263);
            lblAction.Name = "lblAction";
            lblAction.Size = new Size(83, 14);
            lblAction.TabIndex = 4;
            lblAction.Text = "Action to take";
            // 
            // lblNotesArchive
            // 
            lblNotesArchive.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNotesArchive.Location = new Point(650, 320);
            lblNotesArchive.Name = "lblNotesArchive";
            lblNotesArchive.Size = new Size(328, 80);
            lblNotesArchive.TabIndex = 5;
            lblNotesArchive.Text = "Archiving hides the person in Membership, and from many reports, but allows attendance and other information to be retained for analysis.";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Location = new Point(36, 367);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(290, 20);
            checkBox1.TabIndex = 6;
            checkBox1.Text = "Retain attendance information for this person";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Checked = true;
            checkBox2.CheckState = CheckState.Checked;
            checkBox2.Location = new Point(36, 403);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(284, 20);
            checkBox2.TabIndex = 7;
            checkBox2.Text = "Retain touchpoint information for this person";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Checked = true;
            checkBox3.CheckState = CheckState.Checked;
            checkBox3.Location = new Point(36, 438);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(451, 20);
            checkBox3.TabIndex = 8;
            checkBox3.Text = "Retain Activity, Skill/Spiritual Gift, and Training information for this person";
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // frmM_DeletePerson
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1007, 493);
            Controls.Add(checkBox3);
            Controls.Add(checkBox2);
            Controls.Add(checkBox1);
            Controls.Add(lblNotesArchive);
            Controls.Add(lblAction);
            Controls.Add(rdoActionPurge);
            Controls.Add(rdoActionArchive);
            Controls.Add(lblPersonName);
            Controls.Add(lboRecords);
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmM_DeletePerson";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Archive a Person";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


        #region  Methods 

        private void LoadData()
        {
            try
            {
                // The wait cursor covers the series of COUNT queries below, which run on the UI
                // thread.
                Cursor.Current = Cursors.WaitCursor;
                int lngCount = 0;    // Truncation ok

                // Clearing first means calling LoadData again replaces the list instead of
                // appending a second copy of every line.
                lboRecords.Items.Clear();
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();
                    // One command object is created here, and each later query reuses it by
                    // replacing CommandText while the connection stays open.
                    var cmd = new OleDbCommand("SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_AttendanceDetail + " WHERE PersonID = " + mintPersonID + ";", conn);
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        // COUNT(*) with no GROUP BY returns exactly one row, even when nothing
                        // matches, so a single Read reaches the value.
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        // Tables with no rows for the person are left out. For example, a person
                        // with 12 detail rows and no summary rows gets only "Attendance detail
                        // records: 12".
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Attendance detail records: " + lngCount);
                        }
                    }

                    // Each reader is closed by its using block before CommandText changes, so only
                    // one reader is open on the connection at a time.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = " + mintPersonID + ";";
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Attendance summary records: " + lngCount);
                        }
                    }

                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_EventEnrollee + " WHERE PersonID = " + mintPersonID + ";";
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Enrollee records: " + lngCount);
                        }
                    }

                    // Counts batch rows that have not yet been posted to attendance, which the
                    // list labels separately from posted detail.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE PersonID = " + mintPersonID + ";";
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Unposted attendance batch records: " + lngCount);
                        }
                    }

                    // A contributor can name two people, so a row counts when the person is in
                    // either slot of its contributor. A row naming the person in both slots still counts only once.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_Contributions + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = " + mintPersonID + " OR c.Person2ID = " + mintPersonID;
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Offering records: " + lngCount);
                        }
                    }

                    // Yearly per-fund totals are matched to the person through the same
                    // contributor join as the individual offerings above.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_ContributorYearlyFundSummary + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = " + mintPersonID + " OR c.Person2ID = " + mintPersonID;
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Offering summary: " + lngCount);
                        }
                    }

                    // Pledges are tied to the contributor, not the person, so they use the same
                    // two-slot join.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_ContribPledges + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = " + mintPersonID + " OR c.Person2ID = " + mintPersonID;
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Pledge records: " + lngCount);
                        }
                    }

                    // Counts batch rows whose contributor names the person.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_ContribBatchDetail + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = " + mintPersonID + " OR c.Person2ID = " + mintPersonID;
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Unposted offering batch records: " + lngCount);
                        }
                    }

                    // Recurring offerings also reach the person only through the contributor
                    // record.
                    cmd.CommandText = "SELECT COUNT(*) AS RecCount FROM " + SS_DB.T_ContribRecurrentOfferings + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = " + mintPersonID + " OR c.Person2ID = " + mintPersonID;
                    using (OleDbDataReader rData = cmd.ExecuteReader())
                    {
                        rData.Read();
                        lngCount = rData.ConvertToInt32("RecCount");
                        if (lngCount > 0)
                        {
                            lboRecords.Items.Add("Recurring offering records: " + lngCount);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // The class and method names are found by reflection so the error handler can
                // report where the failure happened; any rows added before the failure stay in the
                // list.
                SS_ErrorHandling.ProcessError(this, e, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs on both success and failure, so an error never leaves the wait cursor
                // showing.
                Cursor.Current = Cursors.Default;
            }
        }

        private void SetupUI()
        {
        }

        #endregion

        #region  Variables 

        /// <summary>
        /// Set once in the constructor and then read by every query in LoadData.
        /// </summary>
        private int mintPersonID;

        #endregion

    }
}
