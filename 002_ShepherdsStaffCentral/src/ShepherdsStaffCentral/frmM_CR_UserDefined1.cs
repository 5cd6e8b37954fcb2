// frmM_CR_UserDefined1: adds or edits one church-defined register (the first, SS_DB.T_CR_ChurchDef1) record, as the Membership screen's church register grid opens it.
// No designer file exists for it: frmM_CR_RecordAddEdit over the fields of Cls_CR_ChurchDef1.
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public class frmM_CR_UserDefined1 : frmM_CR_RecordAddEdit
    {
        public frmM_CR_UserDefined1(byte bytAddEditMode, int intRecordID = -1) : this(bytAddEditMode, intRecordID, new Cls_CR_ChurchDef1()) { }

        private frmM_CR_UserDefined1(byte bytAddEditMode, int intRecordID, Cls_CR_ChurchDef1 cls)
            : base(bytAddEditMode, intRecordID, Cls_Project.UDF_ChurchDefined1, cls, new string[,] { { "PersonRegisterNumber", "Register number" }, { "PersonBirthDate", "Birth date" }, { "PersonBaptismDate", "Baptism date" },
                       { "FatherName", "Father" }, { "FatherIsMember", "Father is a member" }, { "MotherMaidenName", "Mother's maiden name" }, { "MotherIsMember", "Mother is a member" },
                       { "EventDate", "Date" }, { "Officiant", "Officiant" }, { "Location", "Location" }, { "EventNotes", "Comments" } },
                   () => cls.InitializeClassMembers(),
                   (cnn, id) => cls.DB_Read(cnn, id), (cnn, id) => cls.DB_Update(cnn, id), cnn => cls.DB_Insert(cnn, true)) { }
    }
}
