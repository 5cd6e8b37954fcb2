namespace ShepherdsStaffCentral
{
    /// <summary>Shared values of the list controls.</summary>
    public static class BLL_Common
    {
        /// <summary>Where CtlSSFavoritesList moves the selected favorite.</summary>
        public enum Enum_MoveDirection { Up, Down, Top, Bottom }
    }
}
