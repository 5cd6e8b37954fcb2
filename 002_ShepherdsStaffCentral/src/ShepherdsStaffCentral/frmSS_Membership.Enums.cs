namespace ShepherdsStaffCentral
{
    // The keys of the Membership screen's report list, option lists and combos, as its own
    // loaders give them (LoadReportsForMembership, LoadListBox_ReportOptions, LoadCombo_ReportType,
    // LoadCombo_ReportSortBy, LoadList_PersonAddFieldsToShow).
    public partial class frmSS_Membership
    {
        /// <summary>lboReportsList keys (LoadReportsForMembership).</summary>
        private enum ReportsList { ChurchDirectory = 100, ExportDatabase = 101, MembershipRoster = 102, ChurchPhoneBook = 103, ChurchStatistics = 130, DenominationStatistics = 131 }

        /// <summary>cboReportType keys of the Church Statistics report.</summary>
        private enum Report
        {
            ChurchDefinition = 200, MembershipStatsSummary = 201, MemberNonmemberByAnalysis = 202, ParticipationByAnalysis = 203,
            ReceivedByAnalysis = 204, RemovedByAnalysis = 205, PersonsReceived = 206, PersonsRemoved = 207, BaptizedByAnalysis = 208,
            ConfirmedByAnalysis = 209, FCByAnalysis = 210, GroupingFlagByAnalysis = 211, ZipCodeByAnalysis = 212, CityByAnalysis = 213,
            StateByAnalysis = 214, CountyByAnalysis = 215, CountryByAnalysis = 216, AgeByAnalysis = 217, AgeByZipAnalysis = 218,
            EthnicGroupsBackgroundByAnalysis = 219, MaritalByAnalysis = 220, EducationByAnalysis = 221, OccupationByAnalysis = 222,
            PrevPriorChurchByAnalysis = 223, SundaySchoolByAnalysis = 224, GradeByAnalysis = 225, SchoolByAnalysis = 226
        }

        /// <summary>lboReportInclude keys of the Church Statistics report (what counts as a member).</summary>
        private enum ReportField { Baptized = 101, Confirmed = 102, FC = 103, Active = 104, Inactive = 105, Received = 106, Removed = 107 }

        /// <summary>lboReportSymbols keys of the Church Statistics report (its second Include list).</summary>
        private enum ReportType { ChurchChanges = 1, RemovedByAnalysis = 2, DeceasedByAnalysis = 3 }

        /// <summary>lstShowPersonFields keys (LoadList_PersonAddFieldsToShow).</summary>
        private enum eChkLstPersonFormFields { PreferredName = 1, NameSuffix = 2, BirthDate = 3, Baptized = 4, ChurchDefined1 = 5 }
    }

    /// <summary>Report layouts the Membership reports print.</summary>
    public static class Cls_Report
    {
        /// <summary>cboReportType keys of the directory and phone book reports.</summary>
        public enum eRptFormat
        {
            ClassicChurchDirectory = 1, StandardChurchDirectory = 2, StandardChurchDirectoryLabels = 3, TwoColumnPictorial = 5,
            TwoColumnPictorialPhotos = 6, MediumThreeColumnPictorial = 9, MediumThreeColumnPictorialPhotos = 10, LargeThreeColumnPictorial = 11,
            ChorChurchDirectory7x5 = 15, ChorChurchDirectory6x4 = 16,
            PhoneBookClassic = 30, PhoneBookWithHighHats = 31, PhoneBook2Column = 32, PhoneBook3Column = 33
        }
    }
}
