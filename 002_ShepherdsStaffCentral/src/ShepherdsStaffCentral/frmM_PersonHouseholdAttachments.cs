/*
 * Shows the attachments of one person or household in a grid and lets the user add, delete and
 * open them. The Load handler runs SetupUI, which sets up the grid's buttons and columns, loads
 * rows from the attachment table by table name and RecordID, and subscribes to the add form's
 * static change event. AddAttachment opens the add dialog modally and keeps a reference to it, so
 * only that dialog's notification adds its NewRow to the grid. Delete and View build a file path
 * from the configured database path, an SS-Attachments subfolder and the selected row's file name.
 * NumberOfAttachments is recounted after each change, and the static subscription is removed when
 * the form closes.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdAttachments : Form
    {

        /// <summary>
        /// FillGrid compares PersonHouseholdMode, an int, against Person only, so any value other
        /// than 0 is handled as Household.
        /// </summary>
        private enum emPersonHouseholdMode
        {
            Person = 0,
            Household = 1
        }

        private bool SuspendDataResourceFlag { get; set; }
        private byte AddEditMode { get; set; }
        public int PersonHouseholdMode { get; set; }
        public string NameForTitle { get; set; }
        public int RecordID { get; set; }
        /// <summary>
        /// Set to the grid's RowCount after filling, inserting and deleting, so callers can read it
        /// once the form has closed.
        /// </summary>
        public int NumberOfAttachments { get; set; }
        /// <summary>
        /// The add dialog opened most recently. AttachmentAdd_GridChanged uses it to ignore
        /// notifications from other dialog instances, because the event is static.
        /// </summary>
        private frmM_PersonHouseholdAttachmentAdd currentAddForm;

        // ======================================================================================
        //                                          Code
        // ======================================================================================
        #region Code

        // ================================================================
        //  Public Methods
        // ================================================================
        #region Public Methods

        public frmM_PersonHouseholdAttachments(string strName, int intRecordID, int intPersonHouseholdMode)
        {
            // These values are stored before InitializeComponent runs because the Load handler and
            // SetupUI read them later.
            this.SuspendDataResourceFlag = false;
            this.PersonHouseholdMode = intPersonHouseholdMode;
            this.NameForTitle = strName;
            this.RecordID = intRecordID;
            InitializeComponent();
        }

        public void SetupUI()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                this.Text = "Attachments: " + NameForTitle;

                // Edit and Copy are hidden. The Custom1 button is reused as the View button below.
                grd.ShowAddButton = true;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = true;
                grd.ShowCustom1Button = true;
                grd.ShowRowCount = false;

                grd.GridAdd_ButtonClicked += new EventHandler(this.AddAttachment);
                grd.GridDelete_ButtonClicked += new EventHandler(this.DeleteAttachment);
                grd.GridCustom1_ButtonClicked += new EventHandler(this.ViewAttachment);
                grd.Button_Custom1.Image = Properties.Resources.View_16x;
                grd.Button_Custom1.ImageAlign = ContentAlignment.TopCenter;
                grd.Button_Custom1.Text = "View";
                grd.Button_Custom1.TextAlign = ContentAlignment.BottomCenter;

                // Column order matters. Column 0 holds the hidden AttachmentID that
                // DeleteAttachment parses. Column 1 holds the file name used to build paths.
                // Column 2 holds the description.
                grd.DataGridViewControl.Columns.Add("colID", "ID");
                grd.DataGridViewControl.Columns.Add("colFile", "File");
                grd.DataGridViewControl.Columns.Add("colList", "Description");

                grd.DataGridViewControl.Columns[0].Visible = false;
                grd.DataGridViewControl.Columns[1].Width = 320;
                grd.DataGridViewControl.Columns[2].Width = 320;

                grd.ShowPrintButton = false;
                grd.HideExportButton();

                // FillGrid must run after the columns exist, because each Rows.Add call passes
                // three cell values.
                FillGrid();

                WireUpEventHandlers();

                return;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, (int)SS_Constants.enmProcessErrorMode.Interactive, "");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public void WireUpEventHandlers()
        {
            // Removing the handler before adding it leaves one subscription for this instance,
            // even though both SetupUI and each AddAttachment call this method. Because the event
            // is static, it keeps this form reachable until OnFormClosed unsubscribes.
            frmM_PersonHouseholdAttachmentAdd.AttachmentGrid_Changed -= AttachmentAdd_GridChanged;
            frmM_PersonHouseholdAttachmentAdd.AttachmentGrid_Changed += AttachmentAdd_GridChanged;
        }

        public void FillGrid()
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The parentheses make RecordID apply to both table names. For example, mode 0
                    // with RecordID 42 gives WHERE (TableName = '<T_People value>' OR TableName =
                    // 'Person') AND RecordID = 42. Household mode matches T_Households or
                    // 'Household' instead.
                    var cmd = new OleDbCommand("SELECT AttachmentID, FileName, FileDescription FROM " + SS_DB.T_Attachment + " WHERE (TableName = '" + (this.PersonHouseholdMode == (int)emPersonHouseholdMode.Person ? SS_DB.T_People + "' OR TableName = 'Person')" : SS_DB.T_Households + "' OR TableName = 'Household')") + " AND RecordID = " + RecordID.ToString(), cnn);
                    // Rows are appended and the grid is never cleared first, so calling FillGrid
                    // again adds duplicate rows.
                    using (var rdr = cmd.ExecuteReader())
                        while (rdr.Read())
                            grd.DataGridViewControl.Rows.Add(rdr[0].ToString(), rdr[1].ToString(), rdr[2].ToString());

                    NumberOfAttachments = grd.DataGridViewControl.RowCount;
                }
            }
            catch(Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, (int)SS_Constants.enmProcessErrorMode.Interactive, "");
            }
        }

        #endregion Public Methods

        // ================================================================
        //  Protected Methods
        // ================================================================
        #region Protected Methods

        protected void AddAttachment(object sender, EventArgs e)
        {
            // currentAddForm is assigned before ShowDialog so that a notification raised while the
            // dialog is open matches it.
            var addAttchm = new frmM_PersonHouseholdAttachmentAdd(this.PersonHouseholdMode, this.RecordID);
            currentAddForm = addAttchm;
            WireUpEventHandlers();
            addAttchm.ShowDialog();
        }

        protected void DeleteAttachment(object sender, EventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter does not confirm the deletion.
                if (SS_Messaging.DisplaySanityCheckMsg("This file is about to be deleted from the SS-Attachments folder! Are you sure you wish to delete this attachment?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    string strSystemParam = string.Empty;;
                    // The path is the database path read from the INI setting, then
                    // \SS-Attachments\, then the file name in column 1. If no row is selected,
                    // SelectedRows[0] throws and the catch block reports the error.
                    string strFilePath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strSystemParam) + @"\SS-Attachments\" + grd.DataGridViewControl.SelectedRows[0].Cells[1].Value.ToString();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        var att = new Cls_Attachment();
                        att.DB_Read(cnn, int.Parse(this.grd.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString()), null);
                        // If the file exists, the database record is deleted and the grid row
                        // removed before the file itself is deleted. If the file is missing, only
                        // the record and row are removed, and only when the ID is not 0. With a
                        // missing file and ID 0, nothing changes.
                        if (File.Exists(strFilePath))
                        {
                            att.DB_Delete(cnn, int.Parse(this.grd.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString()), null);
                            this.grd.DataGridViewControl.Rows.Remove(this.grd.DataGridViewControl.SelectedRows[0]);
                            File.Delete(strFilePath);
                        }
                        else if (int.Parse(this.grd.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString()) != 0)
                        {
                            att.DB_Delete(cnn, int.Parse(this.grd.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString()), null);
                            this.grd.DataGridViewControl.Rows.Remove(this.grd.DataGridViewControl.SelectedRows[0]);
                        }
                    }
                    // The count is recalculated even when neither branch removed a row.
                    NumberOfAttachments = grd.DataGridViewControl.RowCount;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, (int)SS_Constants.enmProcessErrorMode.Interactive, "");
            }
        }

        protected void ViewAttachment(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, View does nothing and shows no message.
                if (grd.DataGridViewControl.SelectedRows.Count > 0)
                {
                    string strSystemParam = string.Empty;
                    string strFilePath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strSystemParam) + @"\SS-Attachments\" + grd.DataGridViewControl.SelectedRows[0].Cells[1].Value.ToString();
                    // The file is opened only if it exists. Otherwise the user gets an
                    // informational message instead of an exception.
                    if (File.Exists(strFilePath))
                        Process.Start(strFilePath);
                    else
                        SS_Messaging.DisplayInfoMsg("File not found in the SS_Attachments folder!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, (int)SS_Constants.enmProcessErrorMode.Interactive, "");
            }
        }

        #endregion Protected Methods


        // =========================================================
        //  Event Methods
        // =========================================================
        #region Events

        private void InsertAttachmentIntoGrid(object sender, EventArgs e, string[] arr)
        {
            // If the columns are missing, for example because SetupUI failed before adding them,
            // the same three columns are added in the same order. This keeps arr[0], arr[1] and
            // arr[2] aligned with ID, File and Description.
            if (grd.DataGridViewControl.Columns.Count == 0)
            {
                grd.DataGridViewControl.Columns.Add("colID", "ID");
                grd.DataGridViewControl.Columns.Add("colFile", "File");
                grd.DataGridViewControl.Columns.Add("colList", "Description");
            }
            // arr must have at least three elements, or indexing it throws.
            grd.DataGridViewControl.Rows.Add(arr[0], arr[1], arr[2]);
            NumberOfAttachments = grd.DataGridViewControl.RowCount;
        }

        private void AttachmentAdd_GridChanged(object sender, EventArgs e)
        {
            // Every open attachments form receives every dialog's notification through the static
            // event. Comparing the sender with currentAddForm keeps rows from appearing on the
            // wrong person's or household's list.
            if (sender != null && sender == currentAddForm)
                InsertAttachmentIntoGrid(sender, e, ((frmM_PersonHouseholdAttachmentAdd)sender).NewRow);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsubscribing here stops the static event from holding and calling this form after
            // it has closed.
            frmM_PersonHouseholdAttachmentAdd.AttachmentGrid_Changed -= AttachmentAdd_GridChanged;
            base.OnFormClosed(e);
        }

        private void frmM_PersonHouseholdAttachments_Load(object sender, EventArgs e)
        {
            // SetupUI runs once per form, when the form loads, so its grid button handlers are
            // attached only once.
            SetupUI();
        }

        private void grd_Load(object sender, EventArgs e)
        {

        }

        #endregion  Events 

        #endregion Code
    }
}
