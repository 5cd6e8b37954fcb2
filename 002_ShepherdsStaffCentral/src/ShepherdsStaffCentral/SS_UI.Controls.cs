namespace ShepherdsStaffCentral
{
    // SS_UI members that the grids and their list filters call (see SS_UI.cs for the rest).
    public static partial class SS_UI
    {
        /// <summary>
        /// For a list type (SS_UI_DataGrid.geListTypes), the table that holds the list entries
        /// and the fields of the list's name and category. Household lists are kept in the
        /// Households table (keyed by HouseID), the other lists by PersonID. An unknown type
        /// leaves the three names as they were.
        /// </summary>
        public static void SetListDBObjectNames(byte bytListType, ref string strTable, ref string strListNameField, ref string strCategoryField)
        {
            switch (bytListType)
            {
                case (byte)SS_UI_DataGrid.geListTypes.Activity:
                    strTable = SS_DB.T_Activity; strListNameField = SS_DB.F_Activity_Name; strCategoryField = SS_DB.F_Activity_Category; break;
                case (byte)SS_UI_DataGrid.geListTypes.Skill:
                    strTable = SS_DB.T_Skill; strListNameField = SS_DB.F_Skill_Name; strCategoryField = SS_DB.F_Skill_Category; break;
                case (byte)SS_UI_DataGrid.geListTypes.Training:
                    strTable = SS_DB.T_Training; strListNameField = SS_DB.F_Training_Name; strCategoryField = SS_DB.F_Training_Category; break;
                case (byte)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade:
                    strTable = SS_DB.T_People; strListNameField = SS_DB.F_People_ChurchSchoolGrade; strCategoryField = SS_DB.F_People_ChurchSchoolSection; break;
                case (byte)SS_UI_DataGrid.geListTypes.SchoolGrade:
                    strTable = SS_DB.T_People; strListNameField = SS_DB.F_People_SchoolGrade; strCategoryField = SS_DB.F_People_SchoolName; break;
                case (byte)SS_UI_DataGrid.geListTypes.HH_MinistryGroup:
                    strTable = SS_DB.T_Households; strListNameField = SS_DB.F_Households_MinistryGroup; strCategoryField = SS_DB.F_Households_MinistryGroup; break;
                case (byte)SS_UI_DataGrid.geListTypes.HH_PersonAssigned:
                    strTable = SS_DB.T_Households; strListNameField = SS_DB.F_Households_PersonAssigned; strCategoryField = SS_DB.F_Households_PersonAssigned; break;
                case (byte)SS_UI_DataGrid.geListTypes.P_MinistryGroup:
                    strTable = SS_DB.T_People; strListNameField = SS_DB.F_People_MinistryGroup; strCategoryField = SS_DB.F_People_MinistryGroup; break;
                case (byte)SS_UI_DataGrid.geListTypes.P_PersonAssigned:
                    strTable = SS_DB.T_People; strListNameField = SS_DB.F_People_PersonAssigned; strCategoryField = SS_DB.F_People_PersonAssigned; break;
            }
        }
    }
}
