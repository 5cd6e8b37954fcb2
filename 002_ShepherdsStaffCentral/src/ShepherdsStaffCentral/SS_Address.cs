namespace ShepherdsStaffCentral
{
    /// <summary>Address helpers: the lengths of the parts of a USA postal code.</summary>
    public static class SS_Address
    {
        /// <summary>A zip+4 code ("12345-6789") is 10 characters, of which the last 4 are the +4.</summary>
        public enum AddressPostalCodeType : int { POSTALCODE_USA_ZIP_PLUS4_PORTION = 4, POSTALCODE_USA_ZIP_PLUS4 = 10 }
    }
}
