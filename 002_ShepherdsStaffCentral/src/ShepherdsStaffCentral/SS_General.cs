namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Values the Membership screen hands to the add/edit dialogs it opens (their add, edit or copy
    /// mode is SS_UI.AddEditMode).
    /// </summary>
    public static class SS_General
    {
        /// <summary>
        /// Whether a record belongs to a person or to a household (the dialogs' person/household
        /// mode: 0 person, 1 household).
        /// </summary>
        public enum DatabaseHHInd : byte { Person = 0, Household = 1 }
    }
}
