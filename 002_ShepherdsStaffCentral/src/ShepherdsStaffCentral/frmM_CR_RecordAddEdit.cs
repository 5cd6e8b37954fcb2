// frmM_CR_RecordAddEdit: adds or edits one church register record whose form has no designer file
// (frmM_CR_Baptism, frmM_CR_UserDefined1, frmM_CR_UserDefined3): a code-only form whose grid edits the
// record's fields, read and saved through the register's own Cls_CR_ class.
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public class frmM_CR_RecordAddEdit : Form
    {
        public byte AddEditMode { get; set; }

        /// <summary>The RegisterID of the record edited, or of the record added once it is saved.</summary>
        public int RecordID { get; set; }

        private readonly PropertyGrid pgRecord = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        protected frmM_CR_RecordAddEdit(byte bytAddEditMode, int intRecordID, string strRegisterName, object record,
            Action initialize, Action<OleDbConnection, int> read, Action<OleDbConnection, int> update, Func<OleDbConnection, int> insert)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit " : "Add ") + strRegisterName + " record";
            Size = new System.Drawing.Size(460, 520);
            StartPosition = FormStartPosition.CenterParent;
            var btnSave = new Button { Text = "&Save", Dock = DockStyle.Right, Width = 90 };
            var btnCancel = new Button { Text = "&Cancel", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };
            var pnlCommands = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlCommands.Controls.Add(btnSave);
            pnlCommands.Controls.Add(btnCancel);
            Controls.Add(pgRecord);
            Controls.Add(pnlCommands);
            CancelButton = btnCancel;
            btnSave.Click += (s, e) =>
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit && RecordID > 0)
                        update(cnn, RecordID);
                    else
                        RecordID = insert(cnn);
                }
                DialogResult = DialogResult.OK;
            };
            Load += (s, e) =>
            {
                initialize();
                if (AddEditMode != (byte)SS_UI.AddEditMode.Add && RecordID > 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        read(cnn, RecordID);
                    }
                }
                pgRecord.SelectedObject = record;
            };
        }
    }
}
