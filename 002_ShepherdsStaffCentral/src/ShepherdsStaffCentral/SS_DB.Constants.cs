/*
 * Each member takes its number from a member of another enum by cast, so these codes stay equal to
 * the report writer's and frmSelectARecord's values. A change to those sources silently changes
 * the numbers here.
 */
namespace ShepherdsStaffCentral
{
    public static partial class SS_DB
    {
        /// <summary>
        /// Codes the report writer stores and compares: its values follow SS_ReportWriter's geRW_ enums (layouts,
        /// field data types, report formatting) and frmSelectARecord's record types.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// The short backing type means both record type values must be constants that fit in a
            /// short, or the code won't compile.
            /// </summary>
            public enum PickLists : short { Events = frmSelectARecord.RecordType_Event, Funds = frmSelectARecord.RecordType_Fund }

            public enum ReportTemplateID
            {
                Portrait = (int)SS_ReportWriter.geRW_ReportLayouts.Portrait, Landscape = (int)SS_ReportWriter.geRW_ReportLayouts.Landscape,
                Photo = (int)SS_ReportWriter.geRW_ReportLayouts.PhotoDirByPerson, HouseholdPhoto = (int)SS_ReportWriter.geRW_ReportLayouts.PhotoDirByHousehold,
                Signin = (int)SS_ReportWriter.geRW_ReportLayouts.SignInSheet, ChecklistThree = (int)SS_ReportWriter.geRW_ReportLayouts.ChecklistByWeek,
                ChecklistTwo = (int)SS_ReportWriter.geRW_ReportLayouts.ChecklistByMonth, ChecklistEighteen = (int)SS_ReportWriter.geRW_ReportLayouts.ChecklistByDay,
                Labels2x10 = (int)SS_ReportWriter.geRW_ReportLayouts.Labels2x10, Labels3x10 = (int)SS_ReportWriter.geRW_ReportLayouts.Labels3x10
            }

            /// <summary>
            /// Values cast to byte must lie between 0 and 255, or this constant cast fails at
            /// compile time.
            /// </summary>
            public enum FieldDataTypes : byte
            {
                Text = (byte)SS_ReportWriter.geRW_DataType.Text, Date = (byte)SS_ReportWriter.geRW_DataType.Date, Int = (byte)SS_ReportWriter.geRW_DataType.Numeric,
                /// <summary>
                /// Decimal is the one literal here, so it does not follow any change in
                /// geRW_DataType.
                /// </summary>
                TrueFalse = (byte)SS_ReportWriter.geRW_DataType.YesNo, Money = (byte)SS_ReportWriter.geRW_DataType.Currency, Decimal = 6
            }

            public enum RW_FormatCode : byte
            {
                Regular = (byte)SS_ReportWriter.geRW_RptFormatting.Text, Number = (byte)SS_ReportWriter.geRW_RptFormatting.NumberNoHyphens,
                Currency = (byte)SS_ReportWriter.geRW_RptFormatting.Currency
            }
        }
    }
}
