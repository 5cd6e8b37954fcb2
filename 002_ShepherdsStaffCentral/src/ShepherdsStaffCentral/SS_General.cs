namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Values the Membership screen hands to the add/edit dialogs it opens.
    /// </summary>
    public static class SS_General
    {
        /// <summary>
        /// How an add/edit dialog opens: a new record, the given record, or a new record filled
        /// from the given one (the dialogs test 0 for add, 1 for edit and 2 for copy).
        /// </summary>
        public enum CallingFormMode : byte { Add = 0, Edit = 1, Copy = 2 }

        /// <summary>
        /// Whether a record belongs to a person or to a household (the dialogs' person/household
        /// mode: 0 person, 1 household).
        /// </summary>
        public enum DatabaseHHInd : byte { Person = 0, Household = 1 }
    }
}
