// frmM_CR_UserDefined3: adds or edits one church-defined register (the third, SS_DB.T_CR_ChurchDef3) record, as the Membership screen's church register grid opens it.
// No designer file exists for it: frmM_CR_RecordAddEdit over the fields of Cls_CR_ChurchDef3.
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public class frmM_CR_UserDefined3 : frmM_CR_RecordAddEdit
    {
        public frmM_CR_UserDefined3(byte bytAddEditMode, int intRecordID = -1) : this(bytAddEditMode, intRecordID, new Cls_CR_ChurchDef3()) { }

        private frmM_CR_UserDefined3(byte bytAddEditMode, int intRecordID, Cls_CR_ChurchDef3 cls)
            : base(bytAddEditMode, intRecordID, Cls_Project.UDF_ChurchDefined3, cls, new string[,] { { "PersonRegisterNumber", "Register number" }, { "PersonBirthDate", "Birth date" }, { "PersonBaptismDate", "Baptism date" },
                       { "PersonIsMember", "Member of Church" }, { "EventDate", "Date" }, { "Officiant", "Officiant" }, { "Location", "Location" }, { "EventNotes", "Comments" } },
                   () => cls.InitializeClassMembers(),
                   (cnn, id) => cls.DB_Read(cnn, id), (cnn, id) => cls.DB_Update(cnn, id), cnn => cls.DB_Insert(cnn, true)) { }
    }
}
