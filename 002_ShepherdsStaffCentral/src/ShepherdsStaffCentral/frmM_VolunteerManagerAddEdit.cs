/*
 * Builds the position form from a mode and record ID and holds the state that its partial files
 * share.
 */
#region

using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmM_VolunteerManagerAddEdit : Form
    {
        public frmM_VolunteerManagerAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
        }


        /// <summary>
        /// Compared against SS_UI.AddEditMode; Add and Copy insert a new record, while
        /// Edit updates RecordID.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// Set during Load so that ChangesMade ignores events raised while the fields are filled.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        public int RecordID { get; set; }

        private Cls_MinistryPositionManager cls = new Cls_MinistryPositionManager();


        /// <summary>
        /// Indexes into imageList1 in its key order, used for btnSave.ImageIndex.
        /// </summary>
        public enum emImageIndicies
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }
    }
}
