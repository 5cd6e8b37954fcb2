/*
 * Checks SS_DB's SQL literal helpers, and that the 8.8 database upgrade can run twice on a fresh
 * Staff database.
 */
using System;
using System.Globalization;
using System.Threading;
using ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class SS_DBTests
    {
        [Fact]
        public void QuoteItOrNullSQL_DoublesEmbeddedQuotesAndGivesNullForEmpty()
        {
            // The text is wrapped in double quotes and each embedded double quote is doubled.
            Assert.Equal("\"He said \"\"hi\"\"\"", SS_DB.QuoteItOrNullSQL("He said \"hi\""));
            Assert.Equal("NULL", SS_DB.QuoteItOrNullSQL(""));
            Assert.Equal("NULL", SS_DB.QuoteItOrNullSQL(null));
        }

        [Fact]
        public void DateToCDateOrNullSQL_WrapsTheShortDateOrGivesNull()
        {
            // Fixes the thread culture so the short date reads month/day/year, giving 3/4/2021 for
            // month 3, day 4.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal("CDATE('3/4/2021')", SS_DB.DateToCDateOrNullSQL(new DateTime(2021, 3, 4)));
            Assert.Equal("NULL", SS_DB.DateToCDateOrNullSQL(null));
        }

        // The 8.8 upgrade's fields and indexes, run again on a file that already has them, go through.
        [Fact]
        public void AddFieldsAndIndicesFor88And88b_RunAgain_Succeeds()
        {
            using (new StaffDatabase())
            {
                Assert.True(SS_DbUpdate.AddFieldsAndIndicesFor88And88b());
                // The second call meets the fields and indexes the first one added and must still
                // return true.
                Assert.True(SS_DbUpdate.AddFieldsAndIndicesFor88And88b());
            }
        }
    }
}
