namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks which kind of list a new list entry goes in (SS_UI_DataGrid.geListTypes: activity, skill,
    /// training, church and school grade, ministry group and person assigned). ListChosen is the
    /// code picked, or -1 when the dialog is cancelled.
    /// </summary>
    public class frmM_ListSelectType : frmU_SelectOption
    {
        /// <param name="bASTListsOnly">Offers only the activities, skills and training (10, 11, 12), as a person's record
        /// adds them (frmM_ASTGridPersonEdit); else every list the Membership screen's Lists grid adds to.</param>
        public frmM_ListSelectType(bool bASTListsOnly) : base("Add list entry", "The entry goes in:", "", "")
        {
            var arrTypes = bASTListsOnly
                ? new[] { SS_UI_DataGrid.geListTypes.Activity, SS_UI_DataGrid.geListTypes.Skill, SS_UI_DataGrid.geListTypes.Training }
                : new[] { SS_UI_DataGrid.geListTypes.Activity, SS_UI_DataGrid.geListTypes.Skill, SS_UI_DataGrid.geListTypes.Training,
                          SS_UI_DataGrid.geListTypes.ChurchSchoolGrade, SS_UI_DataGrid.geListTypes.SchoolGrade,
                          SS_UI_DataGrid.geListTypes.P_MinistryGroup, SS_UI_DataGrid.geListTypes.P_PersonAssigned };
            ListBoxControl.DisplayMember = SS_Data.SS_ValueFieldName;
            foreach (var eType in arrTypes)
                ListBoxControl.Items.Add(new SS_Data.SS_KeyValuePair((int)eType, SS_UI_DataGrid.GetListTypeAuditLogCaption((byte)eType)));
            ListBoxControl.SelectedIndex = 0;
        }

        public int ListChosen => DialogResult == System.Windows.Forms.DialogResult.OK ? ((SS_Data.SS_KeyValuePair)ListBoxControl.SelectedItem).Key : -1;
    }
}
