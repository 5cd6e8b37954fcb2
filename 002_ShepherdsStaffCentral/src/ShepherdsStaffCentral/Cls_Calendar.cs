using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;


namespace ShepherdsStaffCentral
{

    /// <summary>
    /// Stores information about a calendar year and e. g. methods to get information 
    /// about a specific day.
    /// </summary>
    public class Cls_Calendar : IDisposable
    {
        /* public data members */
        public const string Caption_Ascension = "Ascension Day";
        /// <summary>
        /// These captions are both the text lines returned by GetHolidaysForDayOfMonth and the
        /// Subject of exported CSV rows, so changing one changes both outputs.
        /// </summary>
        public const string Caption_AshWednesday = "Ash Wednesday";
        public const string Caption_ChristmasDay = "Christmas Day";
        public const string Caption_ChristmasEve = "Christmas Eve";
        public const string Caption_ColumbusDay = "Columbus Day";
        public const string Caption_EasterDay = "Easter";
        public const string Caption_Epiphany = "Epiphany";
        public const string Caption_FathersDay = "Fathers' Day";
        public const string Caption_FlagDay = "Flag Day";
        public const string Caption_GoodFriday = "Good Friday";
        public const string Caption_IndependenceDayUSA = "Independence Day";
        public const string Caption_LaborDay = "Labor Day";
        public const string Caption_MaundyThursday = "Maundy Thursday";
        public const string Caption_MemorialDay = "Memorial Day";
        public const string Caption_MLKBDay = "MLK Jr. B-day";
        public const string Caption_MothersDay = "Mothers' Day";
        public const string Caption_NewYearsDay = "New Year's Day";
        public const string Caption_ParentsDay = "Parents' Day";
        public const string Caption_PalmSunday = "Palm Sunday";
        public const string Caption_Pentecost = "Pentecost";
        public const string Caption_PresidentsDay = "Presidents' Day";
        public const string Caption_ThanksgivingDay = "Thanksgiving";
        public const string Caption_ValentinesDay = "Valentine's Day";
        public const string Caption_VeteransDay = "Veterans' Day";

        /// <summary>
        /// User defined holidays.
        /// </summary>
        public List<Cls_UserDefinedHoliday> Date_UserDefinedHolidays { get; set; }

        /// <summary>
        /// New Year's Day.
        /// </summary>
        public DateTime Date_NewYearsDay { get; set; }

        /// <summary>
        /// MLK Jr's b-day.
        /// </summary>
        public DateTime Date_MLKBDay { get; set; }

        /// <summary>
        /// Valentine's Day.
        /// </summary>
        public DateTime Date_ValentinesDay { get; set; }

        /// <summary>
        /// President's Day
        /// </summary>
        public DateTime Date_PresidentsBDay { get; set; }

        /// <summary>
        /// Ash Wednesday.
        /// </summary>
        public DateTime Date_AshWednesday { get; set; }

        /// <summary>
        /// Palm Sunday.
        /// </summary>
        public DateTime Date_PalmSunday { get; set; }

        /// <summary>
        /// Easter.
        /// </summary>
        public DateTime Date_EasterDay { get; set; }

        /// <summary>
        /// Epiphany
        /// </summary>
        public DateTime Date_Epiphany { get; set; }

        /// <summary>
        /// Flag Day.
        /// </summary>
        public DateTime Date_FlagDay { get; set; }

        /// <summary>
        /// Maundy Thursday.
        /// </summary>
        public DateTime Date_MaundyThursday { get; set; }

        /// <summary>
        /// Good Friday.
        /// </summary>
        public DateTime Date_GoodFriday { get; set; }

        /// <summary>
        /// Mother's Day.
        /// </summary>
        public DateTime Date_MothersDay { get; set; }

        /// <summary>
        /// Memorial Day.
        /// </summary>
        public DateTime Date_MemorialDay { get; set; }

        /// <summary>
        /// Ascension Day.
        /// </summary>
        public DateTime Date_Ascension { get; set; }

        /// <summary>
        /// Pentecost
        /// </summary>
        public DateTime Date_Pentecost { get; set; }

        /// <summary>
        /// Father's Day.
        /// </summary>
        public DateTime Date_FathersDay { get; set; }

        /// <summary>
        /// Independence Day of USA.
        /// </summary>
        public DateTime Date_IndependenceDayUSA { get; set; }

        /// <summary>
        /// Parents' Day.
        /// </summary>
        public DateTime Date_ParentsDay { get; set; }

        /// <summary>
        /// Labor Day.
        /// </summary>
        public DateTime Date_LaborDay { get; set; }

        /// <summary>
        /// Columbus Day.
        /// </summary>
        public DateTime Date_ColumbusDay { get; set; }

        /// <summary>
        /// Veterans Day.
        /// </summary>
        public DateTime Date_VeteransDay { get; set; }

        /// <summary>
        /// Thanksgiving Day.
        /// </summary>
        public DateTime Date_ThanksgivingDay { get; set; }

        /// <summary>
        /// Christmas Eve.
        /// </summary>
        public DateTime Date_ChristmasEve { get; set; }

        /// <summary>
        /// Christmas Day.
        /// </summary>
        public DateTime Date_ChristmasDay { get; set; }

        /// <summary>
        /// All standard dates are built for intYear only, so a search date in another year never
        /// matches them. Errors go to SS_ErrorHandling and are not rethrown: the caller still gets
        /// an object, and any date not reached keeps default(DateTime). Construction also reads the
        /// database through GetUserDefinedHolidays.
        /// </summary>
        public Cls_Calendar(int intYear)
        {
            try
            {
                /* initial processing */
                DateTime dteTemp;
                // One counter is shared by the nth-weekday loops below, so it is reset to 0 before
                // each loop.
                int intNumSundaysMondays = 0;

                /* get New Years day*/
                Date_NewYearsDay = new DateTime(intYear, 1, 1);

                /* calculate MLKB day. It's the 3rd Monday in January. We'll start by cycling through 
                 * January */
                intNumSundaysMondays = 0;
                // The third Monday always falls on day 15 to 21, so the loop breaks before it runs
                // out. For example, in 2024 the Mondays are 1, 8 and 15, giving 15 January.
                for (int i = 1; i <= 31; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 1, i);

                    /* check to see if this day is a Monday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Monday)
                        intNumSundaysMondays++;
                    // The count is checked after the increment, so the loop stops on the very
                    // Monday that makes it 3.
                    if (intNumSundaysMondays == 3)
                    {
                        Date_MLKBDay = dteTemp;
                        break;
                    }
                }

                /* get Epiphany */
                Date_Epiphany = new DateTime(intYear, 1, 6);

                /* get Valentine's Day - 2/14 of the year */
                Date_ValentinesDay = new DateTime(intYear, 2, 14);

                /* get President's Day - 3 Monday in Feb */
                intNumSundaysMondays = 0;
                // The third Monday falls on day 15 to 21, so 28 days are enough and 29 February is
                // never needed.
                for (int i = 1; i <= 28; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 2, i);

                    /* check to see if this day is a Monday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Monday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 3)
                    {
                        Date_PresidentsBDay = dteTemp;
                        break;
                    }
                }

                /* get Easter, Ash Wednesday, and Palm Sunday (and Maundy Thursday and Good Friday) */
                Date_EasterDay = CalculateEaster(intYear);
                // Forty days of Lent plus its six Sundays make 46. Easter 2024 (31 March) gives
                // Ash Wednesday on 14 February, the same day as Valentine's Day.
                Date_AshWednesday = Date_EasterDay.AddDays(-46);
                Date_PalmSunday = Date_EasterDay.AddDays(-7);
                Date_MaundyThursday = Date_EasterDay.AddDays(-3);
                Date_GoodFriday = Date_EasterDay.AddDays(-2);

                /* get Mother's Day - 2 Sunday in May */
                intNumSundaysMondays = 0;
                // The second Sunday falls on day 8 to 14.
                for (int i = 1; i <= 31; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 5, i);

                    /* check to see if this day is a Sunday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Sunday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 2)
                    {
                        Date_MothersDay = dteTemp;
                        break;
                    }
                }

                /* get Memorial Day - last Monday in May */
                for (int i = 31; i >= 1; i--)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 5, i);

                    /* check to see if this day is a Monday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Monday)
                    {
                        // Scanning down from the 31st, the first Monday found is the last one in
                        // May, on day 25 to 31.
                        Date_MemorialDay = dteTemp;
                        break;
                    }
                }

                /* get Ascension Day, this is 39 days after easter */
                Date_Ascension = Date_EasterDay.AddDays(+39);

                /* get Pentecost, this is 49 days after Easter. Pentecost is after the 
                   ascenscion, BTW */
                Date_Pentecost = Date_EasterDay.AddDays(+49);

                /* get Flag Day - June 14 */
                Date_FlagDay = new DateTime(intYear, 6, 14);

                /* get Father's Day - 3rd Sunday in June */
                intNumSundaysMondays = 0;
                // The third Sunday falls on day 15 to 21.
                for (int i = 1; i <= 30; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 6, i);

                    /* check to see if this day is a Sunday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Sunday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 3)
                    {
                        Date_FathersDay = dteTemp;
                        break;
                    }
                }

                /* get Independence Day of USA */
                Date_IndependenceDayUSA = new DateTime(intYear, 7, 4);

                /* get Parent's Day - 4th Sunday in July */
                intNumSundaysMondays = 0;
                // The fourth Sunday falls on day 22 to 28, so 30 days are enough.
                for (int i = 1; i <= 30; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 7, i);

                    /* check to see if this day is a Sunday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Sunday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 4)
                    {
                        Date_ParentsDay = dteTemp;
                        break;
                    }
                }

                /* get Labor Day - 1st Monday in September */
                intNumSundaysMondays = 0;
                for (int i = 1; i <= 30; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 9, i);

                    /* check to see if this day is a Monday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Monday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 1)
                    {
                        Date_LaborDay = dteTemp;
                        break;
                    }
                }

                /* get Columbus Day - 2nd Monday in October */
                intNumSundaysMondays = 0;
                for (int i = 1; i <= 30; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 10, i);

                    /* check to see if this day is a Monday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Monday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 2)
                    {
                        Date_ColumbusDay = dteTemp;
                        break;
                    }
                }

                /* get Veterans Day - 11/11 */
                Date_VeteransDay = new DateTime(intYear, 11, 11);

                /* Thanksgiving Day */
                intNumSundaysMondays = 0;
                for (int i = 1; i <= 30; i++)
                {
                    /* get the calendar date for this day in the month */
                    dteTemp = new DateTime(intYear, 11, i);

                    /* check to see if this day is a Thursday */
                    if (dteTemp.DayOfWeek == DayOfWeek.Thursday)
                        intNumSundaysMondays++;
                    if (intNumSundaysMondays == 4)
                    {
                        Date_ThanksgivingDay = dteTemp;
                        break;
                    }
                }

                /* get Christmas Eve and Christmas Day */
                Date_ChristmasEve = new DateTime(intYear, 12, 24);
                Date_ChristmasDay = new DateTime(intYear, 12, 25);

                /* get user-defined holidays */
                Date_UserDefinedHolidays = new List<Cls_UserDefinedHoliday>();
                // This must follow the creation of the list above, because it clears and refills
                // that list.
                GetUserDefinedHolidays();
            }
            catch (Exception Exc)
            {
                // A failure here is logged and swallowed. Properties not yet assigned keep their
                // default values.
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Calculate Easter.
        /// </summary>
        /// <param name="intYear">The year.</param>
        /// <returns>System.DateTime.</returns>
        public DateTime CalculateEaster(int intYear)
        {
            // The result is a day of March counted past the 31st into April. intC first holds the
            // days from 21 March to the paschal full moon, and then the full day count. For 2024:
            // 2024 % 19 = 10, (190 + 24) % 30 = 4, weekday term (0 + 4 + 24 + 5 + 0) % 7 = 5, so
            // 22 + 4 + 5 = 31 gives 31 March.
            int intA = 0, intB = 0, intC = 0;
            // intA shifts the weekday constant by century. The term 5 + intA gives 5 for 1900 to
            // 2099, and 6 for 2100 to 2199.
            if (intYear < 1700) intA = 4;
            else if (intYear < 1800) intA = 5;
            else if (intYear < 1900) intA = 6;
            else if (intYear < 2100) intA = 0;
            else if (intYear < 2200) intA = 1;
            else if (intYear < 2300) intA = 2;
            else intA = 3;
            // Range 0 to 29.
            intC = ((19 * (intYear % 19)) + 24) % 30;
            // C# evaluates the whole right side before assigning, so 6 * intC still uses the value
            // from the line above. The total ranges from 22 to 57.
            intC = 22 + intC +
                            (2 * (intYear % 4) +
                            4 * (intYear % 7) +
                            6 * intC + 5 + intA) % 7;

            // Past 31 the date moves into April: 32 becomes 1 April, and the maximum 57 becomes 26
            // April. For 2025, 22 + 23 + 6 = 51 gives 20 April.
            if (intC > 31)
            {
                intB = 4;
                intC -= 31;
            }
            else
            {
                intB = 3;
            }

            // intB is 3 or 4, and intC is a valid day of that month.
            return new DateTime(intYear, intB, intC);
        }


        /// <summary>
        /// Return holidays in a string.
        /// </summary>
        /// <param name="intYear">We're checking this day.</param>
        /// <param name="intMonth">We're checking this day.</param>
        /// <param name="intDay">We're checking this day.</param>
        /// <returns>Delimited string of holidays for this day.</returns>
        public string GetHolidaysForDayOfMonth(int intYear, int intMonth, int intDay, bool bIncludeStandardHolidays, bool bIncludeUserHolidays)
        {
            // Dates are compared by exact DateTime equality, so only values at midnight match.
            // Several holidays can share a day. They come out in the order of the checks below,
            // not sorted: for 14 February 2024 the result is Ash Wednesday, then Valentine's Day.
            // The result is an empty string when nothing matches. An invalid year, month or day
            // lands in the catch.
            try
            {
                /* initial processing */
                StringBuilder sb = new StringBuilder();

                /* make a DateTime out of the SearchDate */
                DateTime dteSearchFor = new DateTime(intYear, intMonth, intDay);

                /* include standard holidays? */
                if (bIncludeStandardHolidays)
                {
                    /* check for standard holidays */
                    if (Date_Ascension == dteSearchFor)
                        sb.Append(Caption_Ascension + System.Environment.NewLine);
                    if (Date_AshWednesday == dteSearchFor)
                        sb.Append(Caption_AshWednesday + System.Environment.NewLine);
                    if (Date_ChristmasEve == dteSearchFor)
                        sb.Append(Caption_ChristmasEve + System.Environment.NewLine);
                    if (Date_ChristmasDay == dteSearchFor)
                        sb.Append(Caption_ChristmasDay + System.Environment.NewLine);
                    if (Date_ColumbusDay == dteSearchFor)
                        sb.Append(Caption_ColumbusDay + System.Environment.NewLine);
                    if (Date_EasterDay == dteSearchFor)
                        sb.Append(Caption_EasterDay + System.Environment.NewLine);
                    if (Date_Epiphany == dteSearchFor)
                        sb.Append(Caption_Epiphany + System.Environment.NewLine);
                    if (Date_FathersDay == dteSearchFor)
                        sb.Append(Caption_FathersDay + System.Environment.NewLine);
                    if (Date_GoodFriday == dteSearchFor)
                        sb.Append(Caption_GoodFriday + System.Environment.NewLine);
                    if (Date_IndependenceDayUSA == dteSearchFor)
                        sb.Append(Caption_IndependenceDayUSA + System.Environment.NewLine);
                    if (Date_LaborDay == dteSearchFor)
                        sb.Append(Caption_LaborDay + System.Environment.NewLine);
                    if (Date_MaundyThursday == dteSearchFor)
                        sb.Append(Caption_MaundyThursday + System.Environment.NewLine);
                    if (Date_MemorialDay == dteSearchFor)
                        sb.Append(Caption_MemorialDay + System.Environment.NewLine);
                    if (Date_MLKBDay == dteSearchFor)
                        sb.Append(Caption_MLKBDay + System.Environment.NewLine);
                    if (Date_MothersDay == dteSearchFor)
                        sb.Append(Caption_MothersDay + System.Environment.NewLine);
                    if (Date_NewYearsDay == dteSearchFor)
                        sb.Append(Caption_NewYearsDay + System.Environment.NewLine);
                    if (Date_PalmSunday == dteSearchFor)
                        sb.Append(Caption_PalmSunday + System.Environment.NewLine);
                    if (Date_ParentsDay == dteSearchFor)
                        sb.Append(Caption_ParentsDay + System.Environment.NewLine);
                    if (Date_Pentecost == dteSearchFor)
                        sb.Append(Caption_Pentecost + System.Environment.NewLine);
                    if (Date_PresidentsBDay == dteSearchFor)
                        sb.Append(Caption_PresidentsDay + System.Environment.NewLine);
                    if (Date_ThanksgivingDay == dteSearchFor)
                        sb.Append(Caption_ThanksgivingDay + System.Environment.NewLine);
                    if (Date_ValentinesDay == dteSearchFor)
                        sb.Append(Caption_ValentinesDay + System.Environment.NewLine);
                    if (Date_VeteransDay == dteSearchFor)
                        sb.Append(Caption_VeteransDay + System.Environment.NewLine);
                }
                
                /* if user holidays exist, search for a holiday that matches this day */
                if (bIncludeUserHolidays && Date_UserDefinedHolidays.Count > 0)
                {
                    // User holidays follow the standard ones, in the order they were read from the
                    // database. Duplicate rows give duplicate lines.
                    foreach (Cls_UserDefinedHoliday clsHoliday in Date_UserDefinedHolidays)
                    {
                        // A stored date with a time part other than midnight never matches.
                        if (clsHoliday.UserDefinedDate == dteSearchFor)
                        {
                            sb.Append(clsHoliday.DateDescription + System.Environment.NewLine);
                        }
                    }
                }

                /* if the string ends with a line break, remove it before returning the string */
                if (sb.Length > 0 && sb.ToString().EndsWith(System.Environment.NewLine))
                {
                    // This drops the trailing separator, so N holidays give N - 1 line breaks.
                    string strNew = sb.Remove(sb.Length - System.Environment.NewLine.Length, System.Environment.NewLine.Length).ToString();
                    sb.Clear();
                    sb.Append(strNew);
                }

                /* return the string to the caller */
                return sb.ToString();
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // On any failure the caller gets the literal text ERROR instead of a holiday list.
                return "ERROR";
            }
        }

        /// <summary>
        /// Determines whether there are holidays on this day (standard or user-defined). Returns 
        /// a list of holidays to send to the calendar CSV export caller
        /// </summary>
        /// <param name="intYear">The year.</param>
        /// <param name="intMonth">The month.</param>
        /// <param name="intDay">The day.</param>
        /// <param name="bIncludeStandardHolidays">if set to <c>true</c> include standard holidays.</param>
        /// <param name="bIncludeUserHolidays">if set to <c>true</c> include user holidays.</param>
        /// <param name="lstCSV">The LST CSV.</param>
        /// <returns>true on success, false otherwise.</returns>
        public bool GetHolidaysForDayOfMonth(int intYear, int intMonth, int intDay, bool bIncludeStandardHolidays, bool bIncludeUserHolidays, ref List<Cls_CalendarExport_CSV> lstCSV)
        {
            // Matching rows are appended to the caller's list, and existing entries are kept, so
            // lstCSV must be non-null. The method returns true even when nothing matched. Every
            // row is marked all-day, with the same start and end date, empty description and
            // location, and Private false.
            try
            {
                /* initial processing */
                Cls_CalendarExport_CSV clsCE;
                // Kept at midnight, so the equality checks against the stored dates can match.
                DateTime dteSearchFor = new DateTime(intYear, intMonth, intDay);
                DateTime dteStartTime = new DateTime(intYear, intMonth, intDay, 12, 0, 0);
                DateTime dteEndTime = new DateTime(intYear, intMonth, intDay, 11, 59, 59);

                /* include standard holidays? */
                if (bIncludeStandardHolidays)
                {
                    /* check for standard holidays */
                    if (Date_Ascension == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_Ascension,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_AshWednesday == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_AshWednesday,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ChristmasEve == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ChristmasEve,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ChristmasDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ChristmasDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ColumbusDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ColumbusDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_EasterDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_EasterDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_Epiphany == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_Epiphany,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_FathersDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_FathersDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_GoodFriday == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_GoodFriday,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_IndependenceDayUSA == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_IndependenceDayUSA,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_LaborDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_LaborDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_MaundyThursday == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_MaundyThursday,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_MemorialDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_MemorialDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_MLKBDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_MLKBDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_MothersDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_MothersDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_NewYearsDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_NewYearsDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_PalmSunday == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_PalmSunday,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ParentsDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ParentsDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_Pentecost == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_Pentecost,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_PresidentsBDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_PresidentsDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ThanksgivingDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ThanksgivingDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_ValentinesDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_ValentinesDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                    if (Date_VeteransDay == dteSearchFor)
                    {
                        /* create a CSV object for the result */
                        clsCE = new Cls_CalendarExport_CSV()
                        {
                            Subject = Caption_VeteransDay,
                            StartDate = dteSearchFor,
                            StartTime = dteStartTime,
                            EndDate = dteSearchFor,
                            EndTime = dteEndTime,
                            AllDayEvent = true,
                            Description = string.Empty,
                            Location = string.Empty,
                            Private = false
                        };

                        /* add the CSV object to the calling list */
                        lstCSV.Add(clsCE);
                    }
                }

                /* if user holidays exist, search for a holiday that matches this day */
                if (bIncludeUserHolidays && Date_UserDefinedHolidays.Count > 0)
                {
                    // User holidays are added after the standard ones, with DateDescription as the
                    // Subject.
                    foreach (Cls_UserDefinedHoliday clsHoliday in Date_UserDefinedHolidays)
                    {
                        if (clsHoliday.UserDefinedDate == dteSearchFor)
                        {
                            /* create a CSV object for the result */
                            clsCE = new Cls_CalendarExport_CSV()
                            {
                                Subject = clsHoliday.DateDescription,
                                StartDate = dteSearchFor,
                                StartTime = dteStartTime,
                                EndDate = dteSearchFor,
                                EndTime = dteEndTime,
                                AllDayEvent = true,
                                Description = string.Empty,
                                Location = string.Empty,
                                Private = false
                            };

                            /* add the CSV object to the calling list */
                            lstCSV.Add(clsCE);
                        }
                    }
                }

                /* show the world that you were successful */
                return true;
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // Rows added before the exception stay in lstCSV.
                return false;
            }
        }

        /// <summary>
        /// Retrieve user-defined holidays.
        /// </summary>
        private void GetUserDefinedHolidays()
        {
            // Every row of the table is read, whatever its year. Entries for other years stay in
            // the list but never match a search date in this calendar's year. The list is cleared
            // first so a second call does not double the entries. On failure the error is logged,
            // and the list keeps the rows added before it.
            try
            {
                /* initial processing */
                Date_UserDefinedHolidays.Clear();

                // A connection is opened for each call and closed by the using block.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    /* open a connection */
                    cnn.Open();

                    /* initial processing */
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_UserDefinedHolidays + ";", cnn);
                    OleDbDataReader objDataReader = default(OleDbDataReader);

                    /* run the SQL, instantiate the OleDbDataReader */
                    using (objDataReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        /* check if there were records returned */
                        if (objDataReader.HasRows == true)
                        {
                            string strTemp = string.Empty;

                            /* there are records returned, process them into class memory values */
                            while (objDataReader.Read() == true)
                            {
                                /* ensure that we have at least one "valid" holiday before adding it to the class */
                                strTemp = objDataReader.ConvertNullToString("HolidayDate");
                                // Rows whose HolidayDate text fails IsDate are skipped without an
                                // error. Convert.ToDateTime parses with the current culture, so
                                // the stored text is read by the machine's regional date format.
                                if (strTemp.IsDate())
                                {
                                    Date_UserDefinedHolidays.Add(new Cls_UserDefinedHoliday(Convert.ToDateTime(strTemp), objDataReader.ConvertNullToString("Description")));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /* deterministing the garbage can must be done BEFORE you get old! */
        public void Dispose()
        {
            // No resources are held. The pattern lets callers use a using block and lets
            // subclasses extend Dispose(bool).
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                /* free other state (managed objects). */

            }
        }
    }

    /// <summary>
    /// Stores an individual user-defined date.
    /// </summary>
    public class Cls_UserDefinedHoliday : IDisposable
    {
        /// <summary>
        /// ID of this date object.
        /// </summary>
        public int UserDefinedDateID { get; set; }

        /// <summary>
        /// UserDefinedDate.
        /// </summary>
        public DateTime UserDefinedDate { get; set; }

        /// <summary>
        /// Gets or sets the date description.
        /// </summary>
        public string DateDescription { get; set; } = string.Empty;


        /// <summary>
        /// Initializes a new instance of the <see cref="Cls_UserDefinedHoliday"/> class.
        /// </summary>
        public Cls_UserDefinedHoliday(DateTime dte, string strDescription )
        {
            // UserDefinedDateID is left at 0. The date is stored as given, including any time
            // part, which then decides whether it matches a search date.
            try
            {
                /* initial processing */
                UserDefinedDate = dte;
                DateDescription = strDescription;
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /* deterministing the garbage can must be done BEFORE you get old! */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                /* free other state (managed objects). */

            }
        }
    }

    /// <summary>
    /// Used to export calendar events to a CSV file.
    /// </summary>
    public class Cls_CalendarExport_CSV : IDisposable
    {
        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>The subject.</value>
        public string Subject { get; set; }
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether all day event.
        /// </summary>
        /// <value><c>true</c> if all day event; otherwise, <c>false</c>.</value>
        public bool AllDayEvent { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether private.
        /// </summary>
        public bool Private { get; set; }




        /// <summary>
        /// Initializes a new instance of the <see cref="Cls_CalendarExport_CSV"/> class.
        /// </summary>
        public Cls_CalendarExport_CSV()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Cls_CalendarExport_CSV"/> class.
        /// </summary>
        /// <param name="strSubject">The string subject.</param>
        /// <param name="dteStartDate">The date start date.</param>
        /// <param name="dteStartTime">The date start time.</param>
        /// <param name="dteEndDate">The date end date.</param>
        /// <param name="dteEndTime">The date end time.</param>
        /// <param name="bAllDayEvent">if set to <c>true</c> [all day event].</param>
        /// <param name="strDescription">The string description.</param>
        /// <param name="strLocation">The string location.</param>
        /// <param name="bPrivate">if set to <c>true</c> [private].</param>
        public Cls_CalendarExport_CSV( string strSubject, DateTime dteStartDate, DateTime dteStartTime, DateTime dteEndDate, DateTime dteEndTime, bool bAllDayEvent, string strDescription, string strLocation, bool bPrivate)
        {
            try
            {
                /* initialize */
                this.Subject = strSubject;
                this.StartDate = dteStartDate;
                this.StartTime = dteStartTime;
                this.EndDate = dteEndDate;
                this.EndTime = dteEndTime;
                this.AllDayEvent = bAllDayEvent;
                this.Description = strDescription;
                this.Location = strLocation;
                this.Private = bPrivate;
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Creates the csv header row.
        /// </summary>
        public string CreateCSVHeaderRow()
        {
            // The column order here must match the field order in CreateCSVDataRow. AppendLine
            // ends the header with a newline.
            StringBuilder sbCSV = new StringBuilder();
            sbCSV.AppendLine("Subject, Start Date, Start Time, End Date, End Time, All Day Event, Description, Location, Private");

            return sbCSV.ToString();
        }

        /// <summary>
        /// Creates a CSV data row.
        /// </summary>
        public string CreateCSVDataRow()
        {
            // This writes nine fields in header order and ends the row with a newline, so rows can
            // be concatenated after the header. Only the three text fields go through QuoteIt. On
            // failure the row is the literal text ERROR.
            try
            {
                /* initialize */
                StringBuilder sbCSV = new StringBuilder();

                /* build a data row from class items */
                sbCSV.Append(SS_DB.QuoteIt(Subject) + ",");
                sbCSV.Append(StartDate.ToShortDateString().ToShortDate4DigitYear() + ",");
                sbCSV.Append(StartTime.ToString("HH:mm tt") + ",");
                sbCSV.Append(EndDate.ToShortDateString().ToShortDate4DigitYear() + ",");
                sbCSV.Append(EndTime.ToString("HH:mm tt") + ",");
                sbCSV.Append(AllDayEvent.ToTrueFalseText(false).ToUpper() + ",");
                sbCSV.Append(SS_DB.QuoteIt(Description) + ",");
                sbCSV.Append(SS_DB.QuoteIt(Location) + ",");
                sbCSV.AppendLine(Private.ToTrueFalseText(false).ToUpper());

                return sbCSV.ToString();
            }
            catch (Exception Exc)
            {
                SS_ErrorHandling.ProcessError(Exc, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return "ERROR";
            }
        }

        /* deterministing the garbage can must be done BEFORE you get old! */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                /* free other state (managed objects). */

            }
        }
    }
}
