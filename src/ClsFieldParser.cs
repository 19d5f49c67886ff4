/*
 * Builds SQL expression fragments as plain strings for callers to splice into larger queries.
 * Every builder reads ReportDateHelper.DbRdbmsType and ReportDateHelper.DbProviderType on each
 * call to pick one of two dialects: an ISNULL/CONVERT/DATEADD form, or an
 * IFNULL/DATE_FORMAT/EXTRACT form. No state is kept between calls, so the result follows whatever
 * those shared settings hold at that moment. Field names and values are concatenated verbatim.
 * DbDateAdd, DbDatePart and datediffformat use the DateInterval enum, and the first two turn it
 * into text through ParseDateInterval. Each method records any exception with
 * ProjectData.SetProjectError and then rethrows it.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ReportingData;


/// <summary>
/// All members are static, and the public constructor creates an instance that holds no state.
/// </summary>
public class ClsFieldParser
{

    public ClsFieldParser()
    {
    }

    /// <summary>
    /// Wraps Fieldname in a null-fallback call, padded with spaces on both sides so it can be
    /// concatenated straight into a query. TrueCond is inserted as raw SQL, so a text fallback must
    /// arrive already quoted, for example "'N/A'".
    /// </summary>
    public static string FieldIsNull(string Fieldname, string TrueCond)
    {
        string functionReturnValue = null;
        try
        {
            // An empty fallback becomes the empty string literal '' (two apostrophes).
            if (Operators.CompareString(TrueCond, "", false) == 0)
            {
                TrueCond = "''";
            }
            // The first dialect is used when either setting matches. Because `|` is used rather
            // than `||`, both settings are read every time.
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                // Example: FieldIsNull("Qty", "") gives " ISNULL(Qty , '') ".
                functionReturnValue = " ISNULL(" + Fieldname + " , " + TrueCond + ") ";
            }
            else
            {
                // Example: FieldIsNull("Qty", "0") gives " IFNULL(Qty , 0 , Qty) ". Fieldname
                // appears again as the third argument.
                functionReturnValue = " IFNULL(" + Fieldname + " , " + TrueCond + " , " + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            // The exception is recorded in the Visual Basic project error state and the same
            // exception object is thrown again, so callers still receive it.
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Integer overload. There is no empty-value check here. For example, FieldIsNull("Amt", 0)
    /// gives " ISNULL(Amt , 0) " in the first dialect.
    /// </summary>
    public static string FieldIsNull(string Fieldname, int TrueCond)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = " ISNULL(" + Fieldname + " , " + Conversions.ToString(TrueCond) + ") ";
            }
            else
            {
                functionReturnValue = " IFNULL(" + Fieldname + " , " + Conversions.ToString(TrueCond) + " , " + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Boolean overload. Conversions.ToString turns the flag into the text True or False, and that
    /// text goes into the expression unquoted in both dialects.
    /// </summary>
    public static string FieldIsNull(string Fieldname, bool TrueCond)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = " ISNULL(" + Fieldname + " , " + Conversions.ToString(TrueCond) + ") ";
            }
            else
            {
                functionReturnValue = " IFNULL(" + Fieldname + " , " + Conversions.ToString(TrueCond) + " , " + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }
    /// <summary>
    /// Used only by FieldIsBoolean. Equals produces "=", and any other value produces "&lt;&gt;".
    /// </summary>
    public enum ComparisionOperator
    {
        Equals = 1,
        NotEquals = 2
    }
    /// <summary>
    /// Returns an expression that renders a date column as text in the chosen order, with seperator
    /// between the parts. If dateformat matches none of the six cases, the result is null.
    /// </summary>
    public static string FormatDateField(string Fieldname, dateformat dateformat, string seperator)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                switch (dateformat)
                {
                    case dateformat.ddMMyyyy:
                        {
                            // The first dialect converts with a style code and then swaps that
                            // text's '/' characters for seperator. With seperator "-", the
                            // expression is REPLACE(Convert(varchar(11),d, 103), '/', '-').
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 103), '/', '" + seperator + "')";
                            break;
                        }

                    case dateformat.ddMMyy:
                        {
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 3), '/', '" + seperator + "')";
                            break;
                        }

                    case dateformat.yyyyMMdd:
                        {
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 111), '/', '" + seperator + "')";
                            break;
                        }

                    case dateformat.yyMMdd:
                        {
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 11), '/', '" + seperator + "')";
                            break;
                        }

                    case dateformat.ddMMMyy:
                        {
                            // The two month-name styles replace spaces instead of '/', so
                            // seperator lands between the day, month and year there.
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 6), ' ', '" + seperator + "')";
                            break;
                        }

                    case dateformat.ddMMMyyyy:
                        {
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 106), ' ', '" + seperator + "')";
                            break;
                        }
                }
            }
            else
            {
                switch (dateformat)
                {
                    case dateformat.ddMMyyyy:
                        {
                            // The second dialect builds the format string itself. With seperator
                            // "-", this case yields DATE_FORMAT(d, "%d-%m-%Y").
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%d" + seperator + "%m" + seperator + "%Y\")";
                            break;
                        }

                    case dateformat.ddMMyy:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%d" + seperator + "%m" + seperator + "%y\")";
                            break;
                        }

                    case dateformat.yyyyMMdd:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%Y" + seperator + "%m" + seperator + "%d\")";
                            break;
                        }

                    case dateformat.yyMMdd:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%y" + seperator + "%m" + seperator + "%d\")";
                            break;
                        }

                    case dateformat.ddMMMyy:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%d" + seperator + "%b" + seperator + "%y\")";
                            break;
                        }

                    case dateformat.ddMMMyyyy:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%d" + seperator + "%b" + seperator + "%Y\")";
                            break;
                        }
                }
            }
            // Null when no case matched.
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Each of the six values has one case in each dialect of FormatDateField. Any other integer
    /// cast to this enum produces null.
    /// </summary>
    public enum dateformat
    {
        ddMMyyyy = 1,
        ddMMyy = 2,
        yyyyMMdd = 3,
        yyMMdd = 4,
        ddMMMyy = 5,
        ddMMMyyyy = 6
    }
    /// <summary>
    /// The first dialect converts into varchar(4000), and the second wraps the field in CHAR(). No
    /// size can be chosen here, unlike the two-argument overload.
    /// </summary>
    public static string ConvertToString(string Fieldname)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = "Convert(varchar(4000)," + Fieldname + ") ";
            }
            else
            {
                functionReturnValue = "CHAR(" + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Formats a time column as hours and minutes, optionally with seconds, joined by seperator. A
    /// TimeFormat value outside the two cases returns null.
    /// </summary>
    public static string FormatTimeField(string Fieldname, TimeFormat timeformat, string seperator)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                switch (timeformat)
                {
                    case TimeFormat.hhmmss:
                        {
                            functionReturnValue = "REPLACE(Convert(varchar(11)," + Fieldname + ", 108), ':', '" + seperator + "')";
                            break;
                        }

                    case TimeFormat.hhmm:
                        {
                            // Converting into varchar(5) keeps only the first five characters of
                            // the converted text, and that happens before the ':' replacement.
                            functionReturnValue = "REPLACE(Convert(varchar(5)," + Fieldname + ", 108), ':', '" + seperator + "')";
                            break;
                        }
                }
            }
            else
            {
                switch (timeformat)
                {
                    case TimeFormat.hhmmss:
                        {
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%H" + seperator + "%i" + seperator + "%S\")";
                            break;
                        }

                    case TimeFormat.hhmm:
                        {
                            // With seperator "." this yields DATE_FORMAT(t, "%H.%i").
                            functionReturnValue = "DATE_FORMAT(" + Fieldname + ", \"%H" + seperator + "%i\")";
                            break;
                        }
                }
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    public enum TimeFormat
    {
        hhmmss = 1,
        hhmm = 2
    }
    /// <summary>
    /// Produces a date-shift expression. The interval text comes from ParseDateInterval, and the
    /// number is written out with Conversions.ToString. Example: DbDateAdd(DateInterval.day, 5,
    /// "OrderDate") gives " DATEADD(day , 5 , OrderDate) " in the first dialect.
    /// </summary>
    public static string DbDateAdd(DateInterval dateinterval, double number, string value)
    {
        string functionReturnValue = "";
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = " DATEADD(" + ParseDateInterval(dateinterval) + " , " + Conversions.ToString(number) + " , " + value + ") ";
            }
            else
            {
                // In this dialect the same call gives " DATE_ADD(day FROM 5 , OrderDate) ".
                functionReturnValue = " DATE_ADD(" + ParseDateInterval(dateinterval) + " FROM " + Conversions.ToString(number) + " , " + value + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Example: DbDatePart(DateInterval.month, "d") gives " DATEPART(month , d) " in the first
    /// dialect and " EXTRACT(month FROM d) " in the second.
    /// </summary>
    public static string DbDatePart(DateInterval dateinterval, string value)
    {
        string functionReturnValue = "";
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = " DATEPART(" + ParseDateInterval(dateinterval) + " , " + value + ") ";
            }
            else
            {
                functionReturnValue = " EXTRACT(" + ParseDateInterval(dateinterval) + " FROM " + value + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Shared by DbDateAdd, DbDatePart and datediffformat.
    /// </summary>
    public enum DateInterval
    {
        year = 1,
        month = 2,
        day = 3,
        week = 4,
        hour = 5,
        minute = 6,
        seconds = 7
    }
    /// <summary>
    /// Maps each interval to its SQL name (seconds to "second").
    /// </summary>
    public static string ParseDateInterval(DateInterval dateinterval)
    {
        // Starts as the empty string, so an interval outside the seven cases returns "". Callers
        // then embed nothing where the interval name belongs.
        string functionReturnValue = "";
        try
        {
            switch (dateinterval)
            {
                case DateInterval.year:
                    {
                        functionReturnValue = "year";
                        break;
                    }

                case DateInterval.month:
                    {
                        functionReturnValue = "month";
                        break;
                    }

                case DateInterval.day:
                    {
                        functionReturnValue = "day";
                        break;
                    }

                case DateInterval.week:
                    {
                        functionReturnValue = "week";
                        break;
                    }

                case DateInterval.hour:
                    {
                        functionReturnValue = "hour";
                        break;
                    }

                case DateInterval.minute:
                    {
                        functionReturnValue = "minute";
                        break;
                    }

                case DateInterval.seconds:
                    {
                        functionReturnValue = "second";
                        break;
                    }
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Returns the expression typed as object, though the value is always a string or an exception.
    /// Shortname is used only in the second dialect, where it appears as the text True or False.
    /// </summary>
    public static object GetMonthname(string Fieldname, bool Shortname = false)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = "datename(month," + Fieldname + ") ";
            }
            else
            {
                functionReturnValue = "MONTHNAME(" + Fieldname + "," + Conversions.ToString(Shortname) + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Builds a comparison of Fieldname against a boolean. The first dialect compares against the
    /// numbers 1 and 0. The second compares against the text produced by
    /// Conversions.ToString(Condition).
    /// </summary>
    public static string FieldIsBoolean(string Fieldname, bool Condition, ComparisionOperator comparisionoperator)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                if (comparisionoperator == ComparisionOperator.Equals)
                {
                    if (Condition)
                    {
                        // Example: FieldIsBoolean("Active", true, ComparisionOperator.Equals)
                        // gives "Active = 1".
                        functionReturnValue = Fieldname + " = " + Conversions.ToString(1);
                    }
                    else
                    {
                        functionReturnValue = Fieldname + " = " + Conversions.ToString(0);
                    }
                }
                else if (Condition)
                {
                    // Any operator other than Equals reaches this branch, so
                    // FieldIsBoolean("Active", true, ComparisionOperator.NotEquals) gives "Active
                    // <> 1".
                    functionReturnValue = Fieldname + " <> " + Conversions.ToString(1);
                }
                else
                {
                    functionReturnValue = Fieldname + " <> " + Conversions.ToString(0);
                }
            }
            else if (comparisionoperator == ComparisionOperator.Equals)
            {
                // Example: in this dialect, Condition true gives "Active = True".
                functionReturnValue = Fieldname + " = " + Conversions.ToString(Condition);
            }
            else
            {
                functionReturnValue = Fieldname + " <> " + Conversions.ToString(Condition);
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Sized overload. ConvertToString("Code", 20) gives "CAST(Code AS varchar(20))" in the first
    /// dialect.
    /// </summary>
    public static string ConvertToString(string Fieldname, long convertsize)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = "CAST(" + Fieldname + " AS varchar(" + Conversions.ToString(convertsize) + "))";
            }
            else
            {
                // convertsize is not used in this dialect, so the output matches the one-argument
                // overload.
                functionReturnValue = "CHAR(" + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Example: ConvertToInteger("Qty") gives "CAST(Qty AS int)" in the first dialect and
    /// "INTEGER(Qty) " in the second.
    /// </summary>
    public static string ConvertToInteger(string Fieldname)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = "CAST(" + Fieldname + " AS int)";
            }
            else
            {
                functionReturnValue = "INTEGER(" + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Example: ConvertToNumber("Price", 10, 2) gives "CAST(Price AS decimal(10 , 2))" in the first
    /// dialect.
    /// </summary>
    public static string ConvertToNumber(string Fieldname, int fldPrecision, int fldScale)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                functionReturnValue = "CAST(" + Fieldname + " AS decimal(" + Conversions.ToString(fldPrecision) + " , " + Conversions.ToString(fldScale) + "))";
            }
            else
            {
                // fldPrecision and fldScale are ignored in this dialect.
                functionReturnValue = "DECIMAL(" + Fieldname + ") ";
            }
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Builds a difference-between-dates expression with dateField1 and dateField2 kept in the
    /// order given. Interval names are written directly in each case rather than taken from
    /// ParseDateInterval.
    /// </summary>
    public static string datediffformat(DateInterval interval, string dateField1, string dateField2)
    {
        string functionReturnValue = null;
        try
        {
            if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
            {
                // interval must be one of year, quarter, month, dayofyear, day, week, weekday, hour, minute, second, millisecond, microsecond, nanosecond
                switch (interval)
                {
                    case DateInterval.year:
                        {
                            functionReturnValue = "DATEDIFF(year," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.month:
                        {
                            functionReturnValue = "DATEDIFF(month," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.week:
                        {
                            functionReturnValue = "DATEDIFF(WEEK," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.day:
                        {
                            functionReturnValue = "DATEDIFF(day," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.hour:
                        {
                            functionReturnValue = "DATEDIFF(hour," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.minute:
                        {
                            functionReturnValue = "DATEDIFF(Minute," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.seconds:
                        {
                            functionReturnValue = "DATEDIFF(SECOND," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }
                }
            }
            else
            {
                // In the second dialect the interval name is passed as a double-quoted string
                // argument, for example DATESTRINGDIFF("day",a , b).
                switch (interval)
                {
                    case DateInterval.year:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"year\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.month:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"month\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.week:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"week\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.day:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"day\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.hour:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"hour\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.minute:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"minute\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }

                    case DateInterval.seconds:
                        {
                            functionReturnValue = "DATESTRINGDIFF(\"second\"," + dateField1 + " , " + dateField2 + ") ";
                            break;
                        }
                }
            }
            // Null when the interval matched none of the seven cases.
            return functionReturnValue;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }
}
