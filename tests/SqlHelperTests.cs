using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ReportingData;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time; these change static state (DbRdbmsType,
    /// CurrentCulture, AppConfig) that the other class in the collection reads.
    /// </summary>
    [Collection("registry")]
    public class SqlHelperTests
    {
        [Fact]
        public void ConditionBuilderJoinsEveryConditionWithAnd()
        {
            // A base query with no WHERE gets " WHERE 1=1" added, so every condition can start
            // with " and ". Quotes in strings are doubled, so O'B becomes 'O''B'.
            var builder = new ClsConditionBuilder { BaseQuery = "SELECT * FROM t" };
            builder.Add("f", ClsConditionBuilder.ComparisionOperator.Equals, ClsConditionBuilder.DataType.StringType, "O'B");
            // Dates are written month-day-year and lose their time of day: 4 March 2026 10:05
            // becomes '03-04-2026'.
            builder.Add("d", ClsConditionBuilder.ComparisionOperator.Between, ClsConditionBuilder.DataType.DateType, new DateTime(2026, 3, 4, 10, 5, 0), new DateTime(2026, 4, 5), false);
            Assert.Equal("SELECT * FROM t WHERE 1=1 and f = 'O''B' and d between '03-04-2026' and '04-05-2026'", builder.GetQuery());

            // A base query that already ends in "WHERE 1=1 " gets no second one, and its trailing
            // space is not doubled.
            var withWhere = new ClsConditionBuilder { BaseQuery = "SELECT * FROM t WHERE 1=1 " };
            // Numbers go in unquoted; times go in between # marks.
            withWhere.Add("n", ClsConditionBuilder.ComparisionOperator.GreaterThan, ClsConditionBuilder.DataType.NumericType, "5");
            withWhere.Add("h", ClsConditionBuilder.ComparisionOperator.GreaterThanEquals, ClsConditionBuilder.DataType.TimeType, "14:30:00");
            Assert.Equal("SELECT * FROM t WHERE 1=1 and n > 5 and h >= #14:30:00#", withWhere.GetQuery());

            // Equals takes one value only, so a second value throws. Any exception type passes.
            Assert.ThrowsAny<Exception>(() => new ClsConditionBuilder().Add("f", ClsConditionBuilder.ComparisionOperator.Equals, ClsConditionBuilder.DataType.StringType, "a", "b"));
            var bad = new ClsConditionBuilder { BaseQuery = "q" };
            // Add accepts a value that is not a number; only GetQuery checks it and throws
            // ArgumentException.
            bad.Add("n", ClsConditionBuilder.ComparisionOperator.Equals, ClsConditionBuilder.DataType.NumericType, "1;drop");
            Assert.Throws<ArgumentException>(() => bad.GetQuery());

            // A number written in the current culture's form goes into the SQL in the invariant form.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE writes the decimal point as a comma. The culture is put back in finally so
            // later tests run under the culture they started with.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var comma = new ClsConditionBuilder { BaseQuery = "q" };
                // "2,5" in German form becomes 2.5, and "1.5" stays 1.5. Between keeps the bounds
                // in the order given, even when the low bound comes second.
                comma.Add("n", ClsConditionBuilder.ComparisionOperator.Between, ClsConditionBuilder.DataType.NumericType, "2,5", "1.5");
                Assert.Equal("q WHERE 1=1 and n between 2.5 and 1.5", comma.GetQuery());
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void AFailedStoredProcedureCallLeavesNoConnectionOpen()
        {
            ReportDateHelper.DbRdbmsType = 3; // SqlClient: the hidden connection string is refused
            try
            {
                var store = new clsDataStore.Access.Transaction { SpName = "p" };
                // SpFill throws before any query runs, because the connection string is refused.
                Assert.Throws<ArgumentException>(() => { store.SpFill(); });
                // The call's own connection is gone, so the next call doesn't take it for a transaction's.
                Assert.Null(typeof(clsDataStore.Access.Transaction).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(store));
            }
            finally { ReportDateHelper.DbRdbmsType = 0; }
        }

        [Fact]
        public void FieldAndValueParsersFollowTheDatabaseDialect()
        {
            // Dialect 0 and dialect 3 produce different SQL text for the same call.
            ReportDateHelper.DbRdbmsType = 0;
            // An empty default becomes '' inside IFNULL.
            Assert.Equal(" IFNULL(f , '' , f) ", ClsFieldParser.FieldIsNull("f", ""));
            // ddMMyyyy with "-" as separator maps to the %d-%m-%Y pattern.
            Assert.Equal("DATE_FORMAT(d, \"%d-%m-%Y\")", ClsFieldParser.FormatDateField("d", ClsFieldParser.dateformat.ddMMyyyy, "-"));
            // DBNull reads as false.
            Assert.Equal(false, ClsValueParser.BooleanValue(DBNull.Value));
            Assert.Equal("dd/MM/yyyy", ClsValueParser.GetdbDate());
            // Under dialect 3 the functions change to ISNULL, DATEADD, DATEPART and DATEDIFF.
            ReportDateHelper.DbRdbmsType = 3;
            try
            {
                Assert.Equal(" ISNULL(f , 0) ", ClsFieldParser.FieldIsNull("f", "0"));
                Assert.Equal(" DATEADD(day , 2 , d) ", ClsFieldParser.DbDateAdd(ClsFieldParser.DateInterval.day, 2, "d"));
                // DATEADD takes a fractional amount as it is: 2.5 hours stays 2.5.
                Assert.Equal(" DATEADD(hour , 2.5 , d) ", ClsFieldParser.DbDateAdd(ClsFieldParser.DateInterval.hour, 2.5, "d"));
                // The seconds interval is written as "second" in the SQL.
                Assert.Equal(new[] { " DATEPART(week , d) ", " DATEPART(minute , d) ", " DATEPART(second , d) " },
                    new[] { ClsFieldParser.DateInterval.week, ClsFieldParser.DateInterval.minute, ClsFieldParser.DateInterval.seconds }.Select(i => ClsFieldParser.DbDatePart(i, "d")));
                Assert.Equal("DATEDIFF(month,a , b) ", ClsFieldParser.datediffformat(ClsFieldParser.DateInterval.month, "a", "b"));
                // Under this dialect a boolean becomes the number 1, not a bool.
                Assert.Equal(1, ClsValueParser.BooleanValue(true));
                Assert.Equal("yyyyMMdd", ClsValueParser.GetdbDate());
            }
            finally
            {
                // This reset runs even when an assert fails, so later tests start from dialect 0.
                ReportDateHelper.DbRdbmsType = 0;
            }
        }

        [Fact]
        public void EmailChecksAcceptListsAndRefuseBrokenAddresses()
        {
            // A list separated by semicolons is valid only when every address in it is valid; one
            // bad address, as on the next lines, fails the whole list.
            Assert.True(ClsValidation.IsValidEmail("a@b.com;c@d.org"));
            Assert.False(ClsValidation.IsValidEmail("a@@b.com"));
            Assert.False(ClsValidation.IsValidEmail("ab.com"));
            Assert.False(ClsValidation.IsValidEmail("good@x.example;bad@nodot"));
            // The separator check is false for addresses split by a space and true for addresses
            // split by a semicolon.
            Assert.Equal(false, ClsValidation.IsVaildEmailSeperator("a@b.com c@d.org"));
            Assert.Equal(true, ClsValidation.IsVaildEmailSeperator("a@b.com;c@d.org"));
        }

        [Fact]
        public void WeekRangesRunSundayToSaturday()
        {
            DateTime start = DateTime.MinValue, end = DateTime.MinValue;
            // Both ends come back through ref parameters, so the values passed in are only
            // placeholders.
            ReportDateHelper.GetCurrentWeekRange(ref start, ref end);
            Assert.Equal(DayOfWeek.Sunday, start.DayOfWeek);
            Assert.InRange(DateTime.Today, start, end);
            // Sunday to Saturday is 6 days apart. The range holds today.
            Assert.Equal(6, (end - start).Days);
            DateTime lastStart = DateTime.MinValue, lastEnd = DateTime.MinValue;
            ReportDateHelper.GetPreviousWeekRange(ref lastStart, ref lastEnd);
            // The previous week starts exactly 7 days before the current one.
            Assert.Equal(start.AddDays(-7), lastStart);
        }
    }
}
