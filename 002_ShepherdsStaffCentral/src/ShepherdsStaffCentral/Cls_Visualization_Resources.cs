namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Indexes the edit forms share: images of their 16x16 image list (NoTransparency is no
    /// image, the save button's unchanged state) and the collapsible panels of the contributor
    /// form, in the order of its OriginalPanelHeights.
    /// </summary>
    public static class Cls_Visualization_Resources
    {
        public enum ImagesINT { NoTransparency = -1, IndividualGreen = 0, StoplightRed = 13 }

        public enum EditFormPanels { Contributor = 0, Pledges = 1, Offerings = 2, YearlySummary = 3, Totals = 4, GiftsInKind = 5, RecurrentOfferings = 6 }
    }
}
