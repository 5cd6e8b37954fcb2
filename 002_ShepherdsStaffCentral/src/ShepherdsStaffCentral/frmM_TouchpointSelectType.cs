namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks whether a new touchpoint is for one person or for a household, before the Membership
    /// screen opens frmM_TouchpointAddEdit in that mode.
    /// </summary>
    public class frmM_TouchpointSelectType : frmU_SelectOption
    {
        public frmM_TouchpointSelectType() : base("Add touchpoint", "The touchpoint is for:", "", "")
        {
            ListBoxControl.Items.AddRange(new object[] { "A person", "A household" });
            ListBoxControl.SelectedIndex = 0;
        }

        public bool IsHouseholdTP => ListBoxControl.SelectedIndex == 1;
    }
}
