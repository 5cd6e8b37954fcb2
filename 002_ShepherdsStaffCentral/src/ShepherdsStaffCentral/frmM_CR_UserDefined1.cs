// frmM_CR_UserDefined1: adds or edits one church-defined register (the first, SS_DB.T_CR_ChurchDef1) record, as the Membership screen's church register grid opens it.
// No designer file exists for it: a code-only form whose grid edits the record's fields.
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public class frmM_CR_UserDefined1 : Form
    {
        public byte AddEditMode { get; set; }

        /// <summary>The RegisterID of the record edited, or of the record added once it is saved.</summary>
        public int RecordID { get; set; }

        private readonly Cls_CR_ChurchDef1 cls = new Cls_CR_ChurchDef1();
        private readonly PropertyGrid pgRecord = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public frmM_CR_UserDefined1(byte bytAddEditMode, int intRecordID = -1)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit " : "Add ") + Cls_Project.UDF_ChurchDefined1 + " record";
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
            btnSave.Click += btnSave_Click;
            Load += (s, e) =>
            {
                cls.InitializeClassMembers();
                if (AddEditMode != (byte)SS_UI.AddEditMode.Add && RecordID > 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        cls.DB_Read(cnn, RecordID);
                    }
                }
                pgRecord.SelectedObject = cls;
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
            {
                cnn.Open();
                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit && RecordID > 0)
                    cls.DB_Update(cnn, RecordID);
                else
                    RecordID = cls.DB_Insert(cnn, true);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
