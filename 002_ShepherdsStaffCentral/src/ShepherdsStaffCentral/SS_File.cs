namespace ShepherdsStaffCentral
{
    /// <summary>Which of a form's saved data grid settings (FormPositionAndSettings.DataGrid1 to 20) a grid reads.</summary>
    public static class SS_File
    {
        public enum DatagridViewSettings
        {
            DISPLAY_COLUMNS = 4
        }
    }
}
