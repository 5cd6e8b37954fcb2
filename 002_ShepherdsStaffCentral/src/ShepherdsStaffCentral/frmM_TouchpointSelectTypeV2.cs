namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks whether a touchpoint the person/household editor adds is planned or completed, before
    /// it opens frmM_TouchpointAddEdit for it.
    /// </summary>
    public class frmM_TouchpointSelectTypeV2 : frmU_SelectOption
    {
        public frmM_TouchpointSelectTypeV2() : base("Add touchpoint", "The touchpoint is:", "", "")
        {
            ListBoxControl.Items.AddRange(new object[] { "Planned", "Completed" });
            ListBoxControl.SelectedIndex = 0;
        }

        public bool IsPlannedTP => ListBoxControl.SelectedIndex == 0;
    }

    /// <summary>
    /// As frmM_TouchpointSelectTypeV2, and also whether the touchpoint is for the person or for
    /// the household.
    /// </summary>
    public class frmM_TouchpointSelectTypeV3 : frmU_SelectOption
    {
        public frmM_TouchpointSelectTypeV3() : base("Add touchpoint", "The touchpoint is:", "", "")
        {
            ListBoxControl.Items.AddRange(new object[] { "Planned, for the person", "Completed, for the person", "Planned, for the household", "Completed, for the household" });
            ListBoxControl.SelectedIndex = 0;
        }

        public bool IsPlannedTP => ListBoxControl.SelectedIndex % 2 == 0;

        public bool IsHouseholdTP => ListBoxControl.SelectedIndex >= 2;
    }
}
