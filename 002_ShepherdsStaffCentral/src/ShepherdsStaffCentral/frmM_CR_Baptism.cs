// frmM_CR_Baptism: adds or edits one baptism register (SS_DB.T_CR_Baptism) record, as the Membership screen's church register grid opens it.
// No designer file exists for it: frmM_CR_RecordAddEdit over the fields of Cls_CR_Baptism.
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public class frmM_CR_Baptism : frmM_CR_RecordAddEdit
    {
        public frmM_CR_Baptism(byte bytAddEditMode, int intRecordID = -1) : this(bytAddEditMode, intRecordID, new Cls_CR_Baptism()) { }

        private frmM_CR_Baptism(byte bytAddEditMode, int intRecordID, Cls_CR_Baptism cls)
            : base(bytAddEditMode, intRecordID, "baptism", cls, new string[,] { { "PersonRegisterNumber", "Register number" }, { "PersonBirthDate", "Birth date" }, { "PersonBirthPlace", "Birth place" },
                       { "EventDate", "Baptism date" }, { "Officiant", "Officiant" }, { "Location", "Location" }, { "FatherName", "Father" }, { "FatherIsMember", "Father is a member" },
                       { "MotherMaidenName", "Mother's maiden name" }, { "MotherIsMember", "Mother is a member" }, { "ParentResidence1", "Parents' residence" },
                       { "ParentResidence2", "" }, { "Sponsor1", "Sponsors" }, { "Sponsor2", "" }, { "EventNotes", "Comments" } },
                   () => cls.InitializeClassMembers(),
                   (cnn, id) => cls.DB_Read(cnn, id), (cnn, id) => cls.DB_Update(cnn, id), cnn => cls.DB_Insert(cnn, true)) { }
    }
}
