namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks for one line of text (strText to start with, at most intMaxLength long) under the
    /// caption strLabel; OK hands it back trimmed in CurrentText.
    /// </summary>
    public class frmU_PopUpSingleLineStringInput : frmU_AddOrRenameItem
    {
        public frmU_PopUpSingleLineStringInput(string strHeader, string strLabel, int intMaxLength, string strText)
            : base(strText, intMaxLength, strHeader.Trim().Length > 0 ? strHeader.Trim() : strLabel)
        {
        }

        public string CurrentText { get { return NewName; } }
    }
}
