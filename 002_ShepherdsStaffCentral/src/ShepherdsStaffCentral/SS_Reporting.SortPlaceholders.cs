namespace ShepherdsStaffCentral
{
    // The sort placeholder columns of the report work tables, apart so that SS_DB can build
    // those tables without the rest of SS_Reporting.
    static public partial class SS_Reporting
    {
        static public string gstrSortPlaceholderField1 = "SortPlaceholder1";
        static public string gstrSortPlaceholderField2 = "SortPlaceholder2";
        static public string gstrSortPlaceholderField3 = "SortPlaceholder3";
    }
}
