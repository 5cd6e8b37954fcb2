namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks whether a death being added touches one person or a household, before the Membership
    /// screen opens frmM_DeathAddEdit in that mode.
    /// </summary>
    public class frmM_DeathSelectType : frmU_SelectOption
    {
        public frmM_DeathSelectType() : base("Add death", "The death impacts:", "", "")
        {
            ListBoxControl.Items.AddRange(new object[] { "A person", "A household" });
            ListBoxControl.SelectedIndex = 0;
        }

        public bool IsHouseholdImpact => ListBoxControl.SelectedIndex == 1;
    }
}
